/*
 * Form that plays one flash card round held in the shared FlashCardEngine and keeps no card
 * position of its own: the engine's count of answered cards picks the current card. Each card goes
 * front, then Flip to the back, then Right or Wrong, which records the answer and shows the next
 * front. Menu items are enabled so that only the next valid step can be chosen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CommonClasses;

namespace ViEnDic
{
	/// <summary>
	/// Form that walks through the round that FlashCardLoader started: the front of each card,
	/// Flip to its back, then Right or Wrong, with the score in view.
	/// </summary>
	public class FlashCardDisplay : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemFlip;
		private System.Windows.Forms.MenuItem menuItemMenu;
		private System.Windows.Forms.MenuItem menuItemRight;
		private System.Windows.Forms.MenuItem menuItemWrong;
		private System.Windows.Forms.MenuItem menuItemClose;
		private System.Windows.Forms.Label labelCard;
		private System.Windows.Forms.Label labelScore;
		private FlashCardEngine flashCardEngine;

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
			this.menuItemFlip = new System.Windows.Forms.MenuItem();
			this.menuItemMenu = new System.Windows.Forms.MenuItem();
			this.menuItemRight = new System.Windows.Forms.MenuItem();
			this.menuItemWrong = new System.Windows.Forms.MenuItem();
			this.menuItemClose = new System.Windows.Forms.MenuItem();
			this.labelCard = new System.Windows.Forms.Label();
			this.labelScore = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemFlip);
			this.mainMenu1.MenuItems.Add(this.menuItemMenu);
			// 
			// menuItemFlip
			// 
			this.menuItemFlip.Text = "Flip";
			this.menuItemFlip.Click += new System.EventHandler(this.menuItemFlip_Click);
			// 
			// menuItemMenu
			// 
			this.menuItemMenu.MenuItems.Add(this.menuItemRight);
			this.menuItemMenu.MenuItems.Add(this.menuItemWrong);
			this.menuItemMenu.MenuItems.Add(this.menuItemClose);
			this.menuItemMenu.Text = "Menu";
			// 
			// menuItemRight
			// 
			this.menuItemRight.Text = "Right";
			this.menuItemRight.Click += new System.EventHandler(this.menuItemRight_Click);
			// 
			// menuItemWrong
			// 
			this.menuItemWrong.Text = "Wrong";
			this.menuItemWrong.Click += new System.EventHandler(this.menuItemWrong_Click);
			// 
			// menuItemClose
			// 
			this.menuItemClose.Text = "Close";
			this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
			// 
			// labelCard
			// 
			this.labelCard.Location = new System.Drawing.Point(0, 0);
			this.labelCard.Name = "labelCard";
			this.labelCard.Size = new System.Drawing.Size(240, 230);
			// 
			// labelScore
			// 
			this.labelScore.Location = new System.Drawing.Point(0, 236);
			this.labelScore.Name = "labelScore";
			this.labelScore.Size = new System.Drawing.Size(240, 30);
			// 
			// FlashCardDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 266);
			this.Controls.Add(this.labelScore);
			this.Controls.Add(this.labelCard);
			this.Menu = this.mainMenu1;
			this.Name = "FlashCardDisplay";
			this.Text = "Flash Cards";
			this.ResumeLayout(false);
		}

		public FlashCardDisplay( FlashCardEngine flashCardEngine, MainDialog mainDialogPointer ) {
			InitializeComponent();
			this.flashCardEngine = flashCardEngine;
			// Only the card text takes the main dialog's font and size; the score keeps the form's
			// default.
			labelCard.Font = new System.Drawing.Font(mainDialogPointer.font, mainDialogPointer.fontSize, System.Drawing.FontStyle.Regular);
			// The engine's round must already be started, since the first front is read from it
			// here.
			showFront();
		}

		/// <summary>
		/// The chosen fields of a card, one a line.
		/// </summary>
		private static string side(string[] card, bool english, bool vietnamese, bool type) {
			// Fields appear in English, Vietnamese, type order; the dialect in card[3] is never
			// shown, and if no field is chosen the side is empty. For {"street", "đường", "noun",
			// ""} with English and type chosen, the text is "street\nnoun\n".
			string text = "";
			if(english)
				text += card[0] + "\n";
			if(vietnamese)
				text += card[1] + "\n";
			if(type)
				text += card[2] + "\n";
			return text;
		}

		/// <summary>
		/// Shows the front of the card to answer now, or the final score once the round is over.
		/// </summary>
		private void showFront() {
			// An empty set counts as a round already over, because zero answered is not below zero
			// cards; having no answers yet is what tells it apart from a finished round. After 3
			// cards with 2 right, the label reads "Final score: 2 of 3".
			bool cardToShow = flashCardEngine.hasFlashCardSet() && !flashCardEngine.isRoundOver();
			if(!flashCardEngine.hasFlashCardSet())
				labelCard.Text = "No flash card set is loaded.";
			else if(flashCardEngine.getNumberAnswered() == 0 && !cardToShow)
				labelCard.Text = "This flash card set has no cards.";
			else if(!cardToShow)
				labelCard.Text = "Final score: " + flashCardEngine.getNumberRight() + " of " + flashCardEngine.getNumberAnswered();
			else
				labelCard.Text = side(flashCardEngine.getCurentCard(), flashCardEngine.frontEng, flashCardEngine.frontViet, flashCardEngine.frontType);
			labelScore.Text = "Score: " + flashCardEngine.getNumberRight() + " of " + flashCardEngine.getNumberAnswered();
			// Flip is off when no card is current, which keeps getCurentCard from reading past the
			// round; Right and Wrong stay off until the back is shown.
			menuItemFlip.Enabled = cardToShow;
			menuItemRight.Enabled = false;
			menuItemWrong.Enabled = false;
		}

		private void menuItemFlip_Click(object sender, System.EventArgs e) {
			labelCard.Text = side(flashCardEngine.getCurentCard(), flashCardEngine.backEng, flashCardEngine.backViet, flashCardEngine.backType);
			menuItemFlip.Enabled = false;
			menuItemRight.Enabled = true;
			menuItemWrong.Enabled = true;
		}

		private void menuItemRight_Click(object sender, System.EventArgs e) {
			// answerCard moves the engine on to the next card, so showFront must come after it.
			flashCardEngine.answerCard(true);
			showFront();
		}

		private void menuItemWrong_Click(object sender, System.EventArgs e) {
			flashCardEngine.answerCard(false);
			showFront();
		}

		private void menuItemClose_Click(object sender, System.EventArgs e) {
			Close();
		}
	}
}
