/*
 * Form that checks a typed name, has the flash card engine write an empty set file under it, and
 * then makes that set current through the main dialog before closing. A rejected name leaves the
 * form open with a message so it can be edited.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace ViEnDic
{
	/// <summary>
	/// Form that names and creates a new empty flash card set, then makes it the current set.
	/// </summary>
	public class FlashCardCreateDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemCreate;
		private System.Windows.Forms.MenuItem menuItemCancel;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private MainDialog mainDialogPointer;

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
			this.menuItemCreate = new System.Windows.Forms.MenuItem();
			this.menuItemCancel = new System.Windows.Forms.MenuItem();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemCreate);
			this.mainMenu1.MenuItems.Add(this.menuItemCancel);
			// 
			// menuItemCreate
			// 
			this.menuItemCreate.Text = "Create";
			this.menuItemCreate.Click += new System.EventHandler(this.menuItemCreate_Click);
			// 
			// menuItemCancel
			// 
			this.menuItemCancel.Text = "Cancel";
			this.menuItemCancel.Click += new System.EventHandler(this.menuItemCancel_Click);
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(0, 3);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(240, 30);
			this.labelName.Text = "New flash card set name:";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(0, 39);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(240, 30);
			this.textBoxName.TabIndex = 1;
			// 
			// FlashCardCreateDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 266);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Menu = this.mainMenu1;
			this.Name = "FlashCardCreateDialog";
			this.Text = "New Flash Card Set";
			this.ResumeLayout(false);
		}

		public FlashCardCreateDialog( MainDialog mainDialogPointer ) {
			InitializeComponent();
			this.mainDialogPointer = mainDialogPointer;
		}

		private void menuItemCancel_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void menuItemCreate_Click(object sender, System.EventArgs e) {
			string name = textBoxName.Text;
			if(name == "") {
				MessageBox.Show("Please enter a name for the flash card set.");
				return;
			}
			// Only a bare file name without a drive colon is accepted, as for a downloaded set,
			// so the set's file lands beside the dictionary file.
			if(Path.GetFileName(name) != name || name.IndexOf(':') >= 0) {
				MessageBox.Show("Invalid flash card set name.");
				return;
			}
			// False means a file for that name already exists; an exception from writing the file
			// is not caught here.
			if(!mainDialogPointer.flashCardEngine.createFlashCardSet(name)) {
				MessageBox.Show("A flash card set named " + name + " already exists.");
				return;
			}
			// These run only after the set's file has been written.
			mainDialogPointer.setFlashCardList(name);
			mainDialogPointer.updateFlashCardLockedList();
			Close();
		}
	}
}
