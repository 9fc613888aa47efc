/*
 * A form that picks a flash card set and chooses which fields show on each side of a card, then
 * hands these settings to the main dialog's shared flash card engine and opens a display. The
 * constructor fills the list from the engine's set names and preselects its current set. Launch
 * validates the choices, writes the set, six side flags and the shuffle flag into the engine,
 * resets its score, shows the display and closes itself. Settings written to the engine stay there
 * after this form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ViEnDic
{
	public class FlashCardLoader : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ComboBox comboBoxFlashCardList;
		private System.Windows.Forms.MenuItem menuItemLaunch;
		private System.Windows.Forms.MenuItem menuItemClose;
		private System.Windows.Forms.Label labelFront;
		private System.Windows.Forms.CheckBox checkBoxFrontEng;
		private System.Windows.Forms.CheckBox checkBoxFrontViet;
		private System.Windows.Forms.Label labelBack;
		private System.Windows.Forms.CheckBox checkBoxBackEng;
		private System.Windows.Forms.CheckBox checkBoxBackViet;
		private System.Windows.Forms.CheckBox checkBoxFrontType;
		private System.Windows.Forms.CheckBox checkBoxBackType;
		private System.Windows.Forms.CheckBox checkBoxShuffle;
		private System.Windows.Forms.Label labelOther;
		/// <summary>
		/// Owner dialog; its flashCardEngine is read in the constructor and written on Launch.
		/// </summary>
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
			this.menuItemLaunch = new System.Windows.Forms.MenuItem();
			this.menuItemClose = new System.Windows.Forms.MenuItem();
			this.comboBoxFlashCardList = new System.Windows.Forms.ComboBox();
			this.labelFront = new System.Windows.Forms.Label();
			this.checkBoxFrontEng = new System.Windows.Forms.CheckBox();
			this.checkBoxFrontViet = new System.Windows.Forms.CheckBox();
			this.labelBack = new System.Windows.Forms.Label();
			this.checkBoxBackEng = new System.Windows.Forms.CheckBox();
			this.checkBoxBackViet = new System.Windows.Forms.CheckBox();
			this.checkBoxFrontType = new System.Windows.Forms.CheckBox();
			this.checkBoxBackType = new System.Windows.Forms.CheckBox();
			this.checkBoxShuffle = new System.Windows.Forms.CheckBox();
			this.labelOther = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemLaunch);
			this.mainMenu1.MenuItems.Add(this.menuItemClose);
			// 
			// menuItemLaunch
			// 
			this.menuItemLaunch.Text = "Launch";
			this.menuItemLaunch.Click += new System.EventHandler(this.menuItemLaunch_Click);
			// 
			// menuItemClose
			// 
			this.menuItemClose.Text = "Close";
			this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
			// 
			// comboBoxFlashCardList
			// 
			this.comboBoxFlashCardList.Anchor = (System.Windows.Forms.AnchorStyles) (
				((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.comboBoxFlashCardList.Location = new System.Drawing.Point(4, 4);
			this.comboBoxFlashCardList.Name = "comboBoxFlashCardList";
			this.comboBoxFlashCardList.Size = new System.Drawing.Size(233, 30);
			this.comboBoxFlashCardList.TabIndex = 0;
			// 
			// labelFront
			// 
			this.labelFront.Location = new System.Drawing.Point(4, 41);
			this.labelFront.Name = "labelFront";
			this.labelFront.Size = new System.Drawing.Size(56, 30);
			this.labelFront.Text = "Front";
			// 
			// checkBoxFrontEng
			// 
			this.checkBoxFrontEng.Location = new System.Drawing.Point(66, 41);
			this.checkBoxFrontEng.Name = "checkBoxFrontEng";
			this.checkBoxFrontEng.Size = new System.Drawing.Size(174, 30);
			this.checkBoxFrontEng.TabIndex = 1;
			this.checkBoxFrontEng.Text = "English";
			// 
			// checkBoxFrontViet
			// 
			this.checkBoxFrontViet.Location = new System.Drawing.Point(66, 74);
			this.checkBoxFrontViet.Name = "checkBoxFrontViet";
			this.checkBoxFrontViet.Size = new System.Drawing.Size(171, 30);
			this.checkBoxFrontViet.TabIndex = 2;
			this.checkBoxFrontViet.Text = "Vietnamese";
			// 
			// labelBack
			// 
			this.labelBack.Location = new System.Drawing.Point(4, 144);
			this.labelBack.Name = "labelBack";
			this.labelBack.Size = new System.Drawing.Size(56, 30);
			this.labelBack.Text = "Back";
			// 
			// checkBoxBackEng
			// 
			this.checkBoxBackEng.Checked = true;
			this.checkBoxBackEng.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxBackEng.Location = new System.Drawing.Point(66, 160);
			this.checkBoxBackEng.Name = "checkBoxBackEng";
			this.checkBoxBackEng.Size = new System.Drawing.Size(171, 30);
			this.checkBoxBackEng.TabIndex = 4;
			this.checkBoxBackEng.Text = "English";
			// 
			// checkBoxBackViet
			// 
			this.checkBoxBackViet.Checked = true;
			this.checkBoxBackViet.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxBackViet.Location = new System.Drawing.Point(66, 196);
			this.checkBoxBackViet.Name = "checkBoxBackViet";
			this.checkBoxBackViet.Size = new System.Drawing.Size(171, 30);
			this.checkBoxBackViet.TabIndex = 5;
			this.checkBoxBackViet.Text = "Vietnamese";
			// 
			// checkBoxFrontType
			// 
			this.checkBoxFrontType.Location = new System.Drawing.Point(66, 111);
			this.checkBoxFrontType.Name = "checkBoxFrontType";
			this.checkBoxFrontType.Size = new System.Drawing.Size(174, 30);
			this.checkBoxFrontType.TabIndex = 3;
			this.checkBoxFrontType.Text = "Type";
			// 
			// checkBoxBackType
			// 
			this.checkBoxBackType.Location = new System.Drawing.Point(66, 233);
			this.checkBoxBackType.Name = "checkBoxBackType";
			this.checkBoxBackType.Size = new System.Drawing.Size(171, 30);
			this.checkBoxBackType.TabIndex = 6;
			this.checkBoxBackType.Text = "Type";
			// 
			// checkBoxShuffle
			// 
			this.checkBoxShuffle.Checked = true;
			this.checkBoxShuffle.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShuffle.Location = new System.Drawing.Point(66, 269);
			this.checkBoxShuffle.Name = "checkBoxShuffle";
			this.checkBoxShuffle.Size = new System.Drawing.Size(174, 30);
			this.checkBoxShuffle.TabIndex = 7;
			this.checkBoxShuffle.Text = "Shuffle Cards";
			// 
			// labelOther
			// 
			this.labelOther.Location = new System.Drawing.Point(3, 269);
			this.labelOther.Name = "labelOther";
			this.labelOther.Size = new System.Drawing.Size(56, 30);
			this.labelOther.Text = "Other";
			// 
			// FlashCardLoader
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 300);
			this.Controls.Add(this.labelOther);
			this.Controls.Add(this.checkBoxShuffle);
			this.Controls.Add(this.checkBoxBackType);
			this.Controls.Add(this.checkBoxFrontType);
			this.Controls.Add(this.checkBoxBackViet);
			this.Controls.Add(this.checkBoxBackEng);
			this.Controls.Add(this.labelBack);
			this.Controls.Add(this.checkBoxFrontViet);
			this.Controls.Add(this.checkBoxFrontEng);
			this.Controls.Add(this.labelFront);
			this.Controls.Add(this.comboBoxFlashCardList);
			this.Menu = this.mainMenu1;
			this.Name = "FlashCardLoader";
			this.Text = "Flash Card Loader";
			this.ResumeLayout(false);
		}

		public FlashCardLoader( MainDialog mainDialogPointer ) {
			InitializeComponent();
			this.mainDialogPointer = mainDialogPointer;
			// Set names are listed in the order the engine returns them; an empty array leaves the
			// list empty.
			string[] flashCardSetNames = mainDialogPointer.flashCardEngine.getListOfFlashCardSets();
			for(int i=0;i<flashCardSetNames.Length;i++) {
				comboBoxFlashCardList.Items.Add(flashCardSetNames[i]);
			}
			// Preselects the engine's current set so Launch can pass the set check without the
			// user choosing.
			comboBoxFlashCardList.Text = mainDialogPointer.flashCardEngine.getCurentFlashCardSetName();
		}

		private void menuItemClose_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void menuItemLaunch_Click(object sender, System.EventArgs e) {
			// With the defaults, back English and Vietnamese are checked and no front box is, so
			// this check passes and the front check below stops the launch.
			if(!checkBoxBackEng.Checked && !checkBoxBackType.Checked && !checkBoxBackViet.Checked) {
				MessageBox.Show("You must select at least one item for the back of the card");
				return;
			}
			if(!checkBoxFrontEng.Checked && !checkBoxFrontType.Checked && !checkBoxFrontViet.Checked) {
				MessageBox.Show("You must select at least one item for the frount of the card");
				return;
			}
			if(comboBoxFlashCardList.Text == "" ) {
				MessageBox.Show("You must select a set of flash cards");
				return;
			}
			// All settings are written before the display is built from the engine.
			mainDialogPointer.flashCardEngine.setCurentFlashCardSet(comboBoxFlashCardList.Text);
			mainDialogPointer.flashCardEngine.backEng = checkBoxBackEng.Checked;
			mainDialogPointer.flashCardEngine.backViet = checkBoxBackViet.Checked;
			mainDialogPointer.flashCardEngine.backType = checkBoxBackType.Checked;
			mainDialogPointer.flashCardEngine.frontEng = checkBoxFrontEng.Checked;
			mainDialogPointer.flashCardEngine.frontViet = checkBoxFrontViet.Checked;
			mainDialogPointer.flashCardEngine.frontType = checkBoxFrontType.Checked;
			mainDialogPointer.flashCardEngine.shuffleCards = checkBoxShuffle.Checked;
			// The score is reset on every launch, so each session starts a fresh count.
			mainDialogPointer.flashCardEngine.resetScore();
			FlashCardDisplay flashCardDisplay = new FlashCardDisplay(mainDialogPointer.flashCardEngine,mainDialogPointer);
			// Show does not wait, so Close runs at once and the display stays open.
			flashCardDisplay.Show();
			Close();
		}
	}
}
