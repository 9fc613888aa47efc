using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ViEnDic
{
	/// <summary>
	/// Window showing the details of one word. MainDialog keeps one for the whole run and shows it
	/// again for each word, so Close hides it rather than disposing of it.
	/// </summary>
	public class DisplayWord : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemClose;
		private System.Windows.Forms.Label labelWord;

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemClose = new System.Windows.Forms.MenuItem();
			this.labelWord = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemClose);
			// 
			// menuItemClose
			// 
			this.menuItemClose.Text = "Close";
			this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
			// 
			// labelWord
			// 
			this.labelWord.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelWord.Location = new System.Drawing.Point(0, 0);
			this.labelWord.Name = "labelWord";
			this.labelWord.Size = new System.Drawing.Size(240, 266);
			// 
			// DisplayWord
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 266);
			this.Controls.Add(this.labelWord);
			this.Menu = this.mainMenu1;
			this.Name = "DisplayWord";
			this.Text = "Word";
			this.ResumeLayout(false);
		}

		public DisplayWord() {
			InitializeComponent();
		}

		/// <summary>
		/// Shows the text, one field a line, in the given font, with the caption as title.
		/// </summary>
		public void Show(string text, string caption, string fontName, int fontSize) {
			labelWord.Text = text;
			labelWord.Font = new System.Drawing.Font(fontName, fontSize, System.Drawing.FontStyle.Regular);
			this.Text = caption;
			Show();
			BringToFront();
		}

		private void menuItemClose_Click(object sender, System.EventArgs e) {
			Hide();
		}
	}
}
