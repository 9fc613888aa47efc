/*
 * The main window of a Vietnamese–English dictionary: a lookup text box above a grid that shows
 * search results from a Dictionary held in memory. The constructor loads a serialized Dictionary
 * from the first of three folders that has one, ticks the option menus to match its settings,
 * builds the flash card menus from the FlashCardEngine and fills the grid. Typing, or any handler
 * that calls textBoxLookup_TextChanged with nulls, runs one of four searches (English or
 * Vietnamese, dictionary or wishlist), and updateTable then copies up to maxDisplayed results into
 * the grid's table. Option handlers flip their menu checks, most also write the matching
 * Dictionary field, and they set dictionaryChanged, which Exit uses to offer saving the XML back
 * to dictionaryLocation. The web service items download and upload the dictionary and flash card
 * sets by copying fields between the service's own types and the local CommonClasses types.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CommonClasses;
using System.Xml.Serialization;
using System.IO;
using ViEnDic.Viet_Eng_Dict.com;
using System.Drawing.Text;
using System.Net;
using Dictionary = CommonClasses.Dictionary;
namespace ViEnDic
{
	public class MainDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// The search language is a plain bool compared against these two constants, so switching
		/// language is just negating it; ENGLISH is true and VIETNAMESE is false.
		/// </summary>
		static bool ENGLISH  = true;
		static bool VIETNAMESE = false;
		/// <summary>
		/// The form starts out searching Vietnamese; the constructor sets the menu text and window
		/// title to match this value.
		/// </summary>
		bool curentLanguge=VIETNAMESE;
		/// <summary>
		/// The size and font name are applied only to the grid, each time a new Font is built from
		/// both in the constructor and the font handlers.
		/// </summary>
		public int fontSize = 8;
		public string font = "VU Arial";
		/// <summary>
		/// Folder the dictionary XML was loaded from, without a trailing file name; Save Changes
		/// and downloaded flash card sets write into it, and it is empty when no dictionary file
		/// was found.
		/// </summary>
		public string dictionaryLocation;
		/// <summary>
		/// Replaced by the deserialized dictionary in the constructor; also holds the display
		/// settings (match mode, sorting, dialect, row limit) that are saved with it.
		/// </summary>
		public Dictionary dictionary = new Dictionary();
		/// <summary>
		/// Chooses whether searches and the grid use the wishlist or the main dictionary.
		/// </summary>
		private bool showWishlist= false;
		public FlashCardEngine flashCardEngine = new FlashCardEngine();
		/// <summary>
		/// Set by the option and edit handlers and cleared only by Save Changes; Exit asks to save
		/// while it is true.
		/// </summary>
		private bool dictionaryChanged = false;

		/// <summary>
		/// One detail window reused for every Enter press on a grid row.
		/// </summary>
		private DisplayWord displayWord = new DisplayWord();
		private System.ComponentModel.IContainer components;
		#region Declare Form Components
		private MainMenu mainMenu;
		private MenuItem menuItemSwitchEnVn;
		private MenuItem menuItemMenu;
		public System.Windows.Forms.TextBox textBoxLookup;
		private System.Windows.Forms.MenuItem menuItemOptions;
		private System.Windows.Forms.MenuItem menuItemEazyMatch;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItemFont;
		private System.Windows.Forms.MenuItem menuItemFontSize;
		private System.Windows.Forms.MenuItem menuItemFontSize8;
		private System.Windows.Forms.MenuItem menuItemFontSize10;
		private System.Windows.Forms.MenuItem menuItemFontSize12;
		private System.Windows.Forms.MenuItem menuItemFontSize18;
		private System.Windows.Forms.MenuItem menuItemDialect;
		private System.Windows.Forms.MenuItem menuItemDialectBoth;
		private System.Windows.Forms.MenuItem menuItemDialectNorth;
		private System.Windows.Forms.MenuItem menuItemDialectSouth;
		private System.Windows.Forms.MenuItem menuItemNoSearchString;
		private System.Windows.Forms.MenuItem menuItemNoSearchStringShowNothing;
		private System.Windows.Forms.MenuItem menuItemNoSearchStringShow15;
		private System.Windows.Forms.MenuItem menuItemNoSearchStringShowFull;
		private System.Windows.Forms.MenuItem menuItemNoSearchStringSort;
		private System.Windows.Forms.MenuItem menuItemSortResults;
		/// <summary>
		/// Data table bound to the grid; its columns are, in order, Vietnamese, English, Type and
		/// Dialect, and updateTable rebuilds its rows after every search.
		/// </summary>
		public System.Data.DataTable DictionaryView;
		private System.Data.DataSet dataSetDictionary;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumnVi;
		private System.Data.DataColumn dataColumnEn;
		private System.Data.DataColumn dataColumnType;
		private System.Data.DataColumn dataColumnDialect;
		private System.Windows.Forms.MenuItem menuItemSaveChanges;
		private System.Windows.Forms.MenuItem menuItemTogleWishListAndDictionary;
		private System.Windows.Forms.MenuItem menuItemAddWord;
		private System.Windows.Forms.MenuItem menuItemDeleteWord;
		private System.Windows.Forms.MenuItem menuItemMaxDisplay;
		private System.Windows.Forms.MenuItem menuItemMaxDisplay20;
		private System.Windows.Forms.MenuItem menuItemMaxDisplay60;
		private System.Windows.Forms.MenuItem menuItemMaxDisplay120;
		private System.Windows.Forms.MenuItem menuItemMaxDisplayUnlimited;
		private System.Windows.Forms.MenuItem menuItemFlashCards;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.MenuItem menuItemSetCurentFCList;
		private System.Windows.Forms.MenuItem menuItemReviewFlashCards;
		private System.Windows.Forms.MenuItem menuItemAddFCToList;
		private System.Windows.Forms.MenuItem menuItemFlachCardLockList;
		private System.Windows.Forms.MenuItem menuItemUploadDownload;
		private System.Windows.Forms.MenuItem menuItemUpdateDictionary;
		private System.Windows.Forms.MenuItem menuItemSubmitDictionary;
		private System.Windows.Forms.MenuItem menuItemUploadFlashcardSet;
		private System.Windows.Forms.MenuItem menuItemDownloadFlashcardSet;
		private System.Windows.Forms.MenuItem menuItemUpdateFlashCardList;
		#endregion
		/// <summary>
		/// Any exception in the steps below skips every step after it, so a dictionary that fails
		/// to deserialize leaves the menus unticked and the grid unfilled, with only the error
		/// message shown.
		/// </summary>
		public MainDialog()
		{
			try
			{
				InitializeComponent();
				//so the form so it has the font and font size specified
				dataGrid1.Font = new System.Drawing.Font(font,fontSize, System.Drawing.FontStyle.Regular);
				DataGridTableStyle cs = new DataGridTableStyle();
				dataGrid1.TableStyles.Clear();
				dataGrid1.TableStyles.Add(cs);
				// The first two columns split the form width, capped at 280, less 30 each, and
				// Type gets 30: a 240-wide form gives 90, 90 and 30, and a 320-wide form is capped
				// to 110, 110 and 30.
				int wi;
				if(this.Size.Width>=280)
					wi = 280;
				else
					wi = this.Size.Width;

				dataGrid1.TableStyles[0].GridColumnStyles[0].Width=wi/2-30;
				dataGrid1.TableStyles[0].GridColumnStyles[1].Width=wi/2-30;
				dataGrid1.TableStyles[0].GridColumnStyles[2].Width=30;


				if(curentLanguge == ENGLISH)
				{
					menuItemSwitchEnVn.Text = "Search Viet";
					this.Text = "Searching English";
				}
				else
				{
					menuItemSwitchEnVn.Text = "Search Eng";
					this.Text = "Searching Vietnamese";
				}

				//Loop to populate all the fonts in the menu list
				InstalledFontCollection iFC = new System.Drawing.Text.InstalledFontCollection();
				FontFamily[] ffs = iFC.Families;
				for(int i =0; i<ffs.Length; ++i)
				{
					MenuItem m = new MenuItem();
					menuItemFont.MenuItems.Add(m);
					m.Text = ffs[i].Name;
					m.Click += new System.EventHandler(this.changeFont);
					if(dataGrid1.Font.Name == m.Text)
					{
						m.Checked = true;
					}
				}
				XmlSerializer x = new XmlSerializer(typeof(Dictionary));
				TextReader r;
				// Looks first under program files, then on the storage card, then in the current
				// folder; the first ViEnDic.xml found is loaded and its folder kept so a later
				// save writes back to the same file.
				if(File.Exists("\\program files\\viet-eng-dict\\ViEnDic.xml"))
				{
					dictionaryLocation ="\\program files\\viet-eng-dict";
					using(r = new StreamReader("\\program files\\viet-eng-dict\\ViEnDic.xml"))
						dictionary =(Dictionary)x.Deserialize(r);
				}
				else if(File.Exists("\\Storage Card\\program files\\viet-eng-dict\\ViEnDic.xml") )
				{
					dictionaryLocation ="\\Storage Card\\program files\\viet-eng-dict";
					using(r = new StreamReader("\\Storage Card\\program files\\viet-eng-dict\\ViEnDic.xml"))
						dictionary =(Dictionary)x.Deserialize(r);
				}
				else if(File.Exists(".\\ViEnDic.xml") )
				{
					dictionaryLocation =".\\";
					//re-Populate Dictionary
					using(r = new StreamReader("ViEnDic.xml"))
						dictionary =(Dictionary)x.Deserialize(r);
				}
				else
				{
					// With no file found, a small built-in set of test words is used so the grid
					// still has rows, and the empty location makes saves go to the root folder.
					dictionaryLocation ="";
					MessageBox.Show("Unable to find dictionary!");
					dictionary = new Dictionary();
					dictionary.addWordToDictionary("test E","test V", "test T", "");
					dictionary.addWordToDictionary("test En","test V", "test T", "North");
					dictionary.addWordToDictionary("[a]test Ea","test V", "test T", "South");
					dictionary.addWordToDictionary("[a]test Ez","test V", "test T", "");
					dictionary.addWordToDictionary("test Eaa","test V", "test T", "");
				}


				// Ticks each option item to match the settings stored in the loaded dictionary.
				menuItemEazyMatch.Checked = dictionary.easyMatch;
				menuItemNoSearchStringSort.Checked = dictionary.noSearchStringSortResults;
				menuItemNoSearchStringShowNothing.Checked = dictionary.noSearchStringShowNothing ;
				menuItemNoSearchStringShowFull.Checked = dictionary.noSearchStringShowFull  ;
				menuItemNoSearchStringShow15.Checked = dictionary.noSearchStringLimit15;
				menuItemSortResults.Checked = dictionary.sortResults;

				// Separate checks, so a ShowDialect value that matches none of the three ticks no
				// dialect item.
				if(dictionary.ShowDialect == dictionary.Both)
				{
					menuItemDialectBoth.Checked = true;
				}
				if(dictionary.ShowDialect == dictionary.North)
				{
					menuItemDialectNorth.Checked = true;
				}
				if(dictionary.ShowDialect == dictionary.South)
				{
					menuItemDialectSouth.Checked = true;
				}
				// -1 means no limit; other values tick the nearest item at or above them, so 45
				// ticks 60 and 200 ticks 120.
				if(dictionary.maxDisplayed == -1)
				{
					menuItemMaxDisplayUnlimited.Checked = true;
				}
				else if(dictionary.maxDisplayed <= 20)
				{
					menuItemMaxDisplay20.Checked = true;
				}
				else if(dictionary.maxDisplayed <= 60)
				{
					menuItemMaxDisplay60.Checked = true;
				}
				else
				{
					menuItemMaxDisplay120.Checked = true;
				}


				// Builds the set-choosing, upload and lock submenus from the sets the engine
				// lists; no set is ticked yet.
				updateFlashCardList();
				updateFlashCardLockedList();
				//show full Dictionary
				showFullDictionary();
				textBoxLookup.Focus();
			}
			catch (FileNotFoundException e)
			{
				MessageBox.Show("Dictionary File missing!");
				MessageBox.Show(e.ToString());
			}
			catch (DirectoryNotFoundException e)
			{
				MessageBox.Show("Directory missing!");
				MessageBox.Show(e.ToString());
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}
		/// <summary>
		/// Runs an English search on the empty string and shows its result, before the user has
		/// typed anything.
		/// </summary>
		private void showFullDictionary()
		{
			dictionary.searchEnglish("");
			updateTable();
		}

		private void updateTable()
		{
			// Mono's grid edits its current cell and keeps that editor's text when its rows
			// change, so the edit is ended first; and it moves the focus into the cell it then
			// edits, so the lookup box takes it back while the user types. It also keeps its
			// current row and scroll position, and draws nothing once they lie past the new
			// rows, so the refill starts from the first row, scrolled to the top: it scrolls
			// only when its current cell moves, hence the move to the next column and back
			// (only once the grid has its window, as Mono refuses the move before that, and
			// has rows, as on an empty grid the move starts a new row).
			bool lookupFocused = textBoxLookup.Focused;
			if(dataGrid1.IsHandleCreated && this.DictionaryView.Rows.Count > 0)
			{
				dataGrid1.CurrentCell = new DataGridCell(0, 1);
				dataGrid1.CurrentCell = new DataGridCell(0, 0);
			}
			DataGridCell cell = dataGrid1.CurrentCell;
			dataGrid1.EndEdit(dataGrid1.TableStyles[0].GridColumnStyles[cell.ColumnNumber], cell.RowNumber, true);
			this.DictionaryView.Rows.Clear();
			// Row cap for this refill: with maxDisplayed at -1 it is the search view's count, so
			// nothing is cut; otherwise it is maxDisplayed, so 50 matches with a limit of 20 show
			// the first 20.
			int ma;
			if(dictionary.maxDisplayed == -1)
				ma= dictionary.getNumberOfWordsInSearchView();
			else
				ma= dictionary.maxDisplayed;

			if(showWishlist)
			{
				// Each result arrives as four strings in the order English, Vietnamese, Type,
				// Dialect and is copied into the named columns, which lie in a different order in
				// the table.
				for(int i=0;i < dictionary.getNumberOfWordsInWishlist() && i<ma;i++)
				{
					if(this.DictionaryView.Rows.Count == i+1)
						this.DictionaryView.Rows.Add(new object[]{});
					String[] words = dictionary.getWordInWishlist(i);
					DataRow row = this.DictionaryView.NewRow();
					row[dataColumnEn] = words[0];
					row[dataColumnVi] = words[1];
					row[dataColumnType] = words[2];
					row[dataColumnDialect] = words[3];
					this.DictionaryView.Rows.Add(row);

				}

			}
			else
			{
				for(int i=0;i < dictionary.getNumberOfWordsInSearchView() && i<ma;i++)
				{
					if(this.DictionaryView.Rows.Count == i+1)
						this.DictionaryView.Rows.Add(new object[]{});
					// The same fill as above but from the search view; rows appear in the order
					// the dictionary returns them.
					String[] words = dictionary.getWordInSearchView(i);
					DataRow row = this.DictionaryView.NewRow();
					row[dataColumnEn] = words[0];
					row[dataColumnVi] = words[1];
					row[dataColumnType] = words[2];
					row[dataColumnDialect] = words[3];
					this.DictionaryView.Rows.Add(row);
				}


			}
			if(lookupFocused)
				textBoxLookup.Focus();

		}
		/// <summary>
		/// The menu text names the language a click will switch to, while the title names the
		/// language now searched.
		/// </summary>
		void menuItemSwitchEnVn_Click(object sender, EventArgs e)
		{
			curentLanguge = !curentLanguge;
			if(curentLanguge == ENGLISH)
			{
				menuItemSwitchEnVn.Text = "Search Viet";
				this.Text = "Searching English";
			}
			else
			{
				menuItemSwitchEnVn.Text = "Search Eng";
				this.Text = "Searching Vietnamese";
			}
			textBoxLookup.Focus();

			// Reruns the search for the box's current text in the new language so the grid matches
			// at once.
			textBoxLookup_TextChanged(null,null);

		}

		/// <summary>
		/// Only the setting and its tick change here; the grid shows the new matching on the next
		/// search.
		/// </summary>
		void menuItemEazyMatch_Click(object sender, EventArgs e)
		{
			dictionary.easyMatch = !dictionary.easyMatch;
			menuItemEazyMatch.Checked = dictionary.easyMatch;
			dictionaryChanged = true;
		}


		/// <summary>
		/// Exactly one of the four branches applies, since both flags are bools, and the chosen
		/// search leaves its result in the dictionary for updateTable to read; other handlers call
		/// this with nulls to redo the current search.
		/// </summary>
		public void textBoxLookup_TextChanged(object sender, EventArgs e)
		{
			if(curentLanguge == ENGLISH && !showWishlist)
			{
				dictionary.searchEnglish(textBoxLookup.Text);
			}
			else if(curentLanguge == VIETNAMESE && !showWishlist)
			{
				dictionary.searchVietnamese(textBoxLookup.Text);
			}
			else if(curentLanguge == ENGLISH && showWishlist)
			{
				dictionary.searchEnglishWishlist(textBoxLookup.Text);
			}
			else if(curentLanguge == VIETNAMESE && showWishlist)
			{
				dictionary.searchVietnameseWishlist(textBoxLookup.Text);
			}
			this.updateTable();
		}

		/// <summary>
		/// Exit: with unsaved changes the user is asked first, with Yes as the default button, and
		/// Yes saves before the form closes; No closes without saving.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if(dictionaryChanged)
			{
				DialogResult results = MessageBox.Show("Save Changes?","Save Changes?",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
				if(results == DialogResult.Yes)
				{
					menuItemSaveChanges_Click(null,null);
				}
			}
			this.Close();
		}

		/// <summary>
		/// The sender's text is the font name; the submenu is then rebuilt from the installed fonts
		/// so that only the chosen one is ticked, and the grid gets a new Font of that name at the
		/// current size.
		/// </summary>
		private void changeFont(object sender, System.EventArgs e)
		{
			MenuItem t = (MenuItem)sender;
			t.Checked = true;
			font = t.Text;
			menuItemFont.MenuItems.Clear();
			InstalledFontCollection iFC = new System.Drawing.Text.InstalledFontCollection();
			FontFamily[] ffs = iFC.Families;
			for(int i =0; i<ffs.Length; ++i)
			{
				MenuItem m = new MenuItem();
				menuItemFont.MenuItems.Add(m);
				m.Text = ffs[i].Name;
				m.Click += new System.EventHandler(this.changeFont);
				if(font == m.Text)
				{
					m.Checked = true;
				}
			}
			dataGrid1.Font = new System.Drawing.Font(font,fontSize, System.Drawing.FontStyle.Regular);
			dictionaryChanged = true;
		}

		/// <summary>
		/// Sends focus from the form to the lookup box so typing always goes to the search.
		/// </summary>
		private void ViEnDic_GotFocus(object sender, System.EventArgs e)
		{
			textBoxLookup.Focus();
		}

		/// <summary>
		/// The four size handlers work alike: set the size, rebuild the grid font with the current
		/// name, and tick only their own item.
		/// </summary>
		private void menuItemFontSize8_Click(object sender, System.EventArgs e)
		{
			fontSize=8;
			dataGrid1.Font = new System.Drawing.Font(font,fontSize, System.Drawing.FontStyle.Regular);
			menuItemFontSize8.Checked = true;
			menuItemFontSize10.Checked = false;
			menuItemFontSize12.Checked = false;
			menuItemFontSize18.Checked = false;
			dictionaryChanged = true;
		}

		private void menuItemFontSize10_Click(object sender, System.EventArgs e)
		{
			fontSize=10;
			dataGrid1.Font = new System.Drawing.Font(font,fontSize, System.Drawing.FontStyle.Regular);
			menuItemFontSize8.Checked = false;
			menuItemFontSize10.Checked = true;
			menuItemFontSize12.Checked = false;
			menuItemFontSize18.Checked = false;
			dictionaryChanged = true;
		}

		private void menuItemFontSize12_Click(object sender, System.EventArgs e)
		{
			fontSize=12;
			dataGrid1.Font = new System.Drawing.Font(font,fontSize, System.Drawing.FontStyle.Regular);
			menuItemFontSize8.Checked = false;
			menuItemFontSize10.Checked = false;
			menuItemFontSize12.Checked = true;
			menuItemFontSize18.Checked = false;
			dictionaryChanged = true;
		}

		private void menuItemFontSize18_Click(object sender, System.EventArgs e)
		{
			fontSize=18;
			dataGrid1.Font = new System.Drawing.Font(font,fontSize, System.Drawing.FontStyle.Regular);
			menuItemFontSize8.Checked = false;
			menuItemFontSize10.Checked = false;
			menuItemFontSize12.Checked = false;
			menuItemFontSize18.Checked = true;
			dictionaryChanged = true;
		}

		/// <summary>
		/// Rows are read back from the dictionary's search view by the grid's row number, which is
		/// the same index updateTable used to fill them.
		/// </summary>
		private void dataGrid1_KeyDown(object sender, KeyEventArgs e)
		{
			// Key value 13 is Enter, which opens the selected row in a detail window; the grid's
			// empty new row below the words has none to open.
			if(e.KeyValue ==13 && dataGrid1.CurrentCell.RowNumber < this.DictionaryView.Rows.Count)
			{
				//Display Selected word
				String[] display = dictionary.getWordInSearchView(dataGrid1.CurrentCell.RowNumber);
				// The detail window gets a four-line text with every field, a title of
				// English/Vietnamese, the current font name and size 16.
				displayWord.Show("English: " + display[0]+"\nVietnamese: "+display[1]+"\nType: "+display[2]
					+"\nDialect: "+display[3],""+display[0]+"/"+display[1],font,16);
			}
			// Up on the first row hands focus back to the lookup box, so the arrow keys move
			// between box and grid.
			if(e.KeyCode == Keys.Up)
			{
				if(dataGrid1.CurrentCell.RowNumber == 0)
					textBoxLookup.Focus();
			}
		}

		/// <summary>
		/// A grid that edits its current cell, as on the desktop and under Mono, raises no KeyDown
		/// for the keys it uses itself, so Enter and Up are handed to dataGrid1_KeyDown here.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Enter returns true so the grid does not act on it as well; Up goes on to the base
			// handler so the grid still moves its row.
			if(dataGrid1.ContainsFocus && (keyData == Keys.Enter || keyData == Keys.Up))
			{
				dataGrid1_KeyDown(dataGrid1, new KeyEventArgs(keyData));
				if(keyData == Keys.Enter)
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Left or Right in the lookup box switches the search language instead of moving the
		/// caret.
		/// </summary>
		private void textBoxLookup_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
			{
				menuItemSwitchEnVn_Click(null,null);
			}
		}

		/// <summary>
		/// The three dialect handlers tick only their own item, store the dialect in the dictionary
		/// and rerun the current search so the grid shows the new filter.
		/// </summary>
		private void menuItemDialectBoth_Click(object sender, System.EventArgs e)
		{
			menuItemDialectBoth.Checked = true;
			menuItemDialectNorth.Checked = false;
			menuItemDialectSouth.Checked = false;
			dictionary.ShowDialect = dictionary.Both;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;
		}

		private void menuItemDialectNorth_Click(object sender, System.EventArgs e)
		{
			menuItemDialectBoth.Checked = false;
			menuItemDialectNorth.Checked = true;
			menuItemDialectSouth.Checked = false;
			dictionary.ShowDialect = dictionary.North;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;
		}

		private void menuItemDialectSouth_Click(object sender, System.EventArgs e)
		{
			menuItemDialectBoth.Checked = false;
			menuItemDialectNorth.Checked = false;
			menuItemDialectSouth.Checked = true;
			dictionary.ShowDialect = dictionary.South;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;
		}

		/// <summary>
		/// The three empty-search modes exclude one another: each handler sets its own flag and
		/// tick and clears the other two, so only one of them is ever set by these handlers.
		/// </summary>
		private void menuItemNoSearchStringShowNothing_Click(object sender, System.EventArgs e)
		{
			menuItemNoSearchStringShowNothing.Checked = true;
			menuItemNoSearchStringShow15.Checked = false;
			menuItemNoSearchStringShowFull.Checked = false;
			dictionary.noSearchStringShowNothing = true;
			dictionary.noSearchStringLimit15 = false;
			dictionary.noSearchStringShowFull = false;
			dictionaryChanged = true;
		}

		private void menuItemNoSearchStringShow15_Click(object sender, System.EventArgs e)
		{
			menuItemNoSearchStringShowNothing.Checked = false;
			menuItemNoSearchStringShow15.Checked = true;
			menuItemNoSearchStringShowFull.Checked = false;
			dictionary.noSearchStringShowNothing = false;
			dictionary.noSearchStringLimit15 = true;
			dictionary.noSearchStringShowFull = false;
			dictionaryChanged = true;
		}

		private void menuItemNoSearchStringShowFull_Click(object sender, System.EventArgs e)
		{
			menuItemNoSearchStringShowNothing.Checked = false;
			menuItemNoSearchStringShow15.Checked = false;
			menuItemNoSearchStringShowFull.Checked = true;
			dictionary.noSearchStringShowNothing = false;
			dictionary.noSearchStringLimit15 = false;
			dictionary.noSearchStringShowFull = true;
			dictionaryChanged = true;
		}

		/// <summary>
		/// Independent on/off setting; the tick and the stored flag are kept equal by copying the
		/// new tick.
		/// </summary>
		private void menuItemNoSearchStringSort_Click(object sender, System.EventArgs e)
		{
			menuItemNoSearchStringSort.Checked = !menuItemNoSearchStringSort.Checked;
			dictionary.noSearchStringSortResults = menuItemNoSearchStringSort.Checked ;
			dictionaryChanged = true;

		}

		/// <summary>
		/// Toggles the stored sort setting the same way; the grid is not refreshed here.
		/// </summary>
		private void menuItemSortResults_Click(object sender, System.EventArgs e)
		{
			menuItemSortResults.Checked = !menuItemSortResults.Checked;
			dictionary.sortResults = menuItemSortResults.Checked;
			dictionaryChanged = true;
		}

		/// <summary>
		/// Writes the whole dictionary, settings included, as XML over ViEnDic.xml in
		/// dictionaryLocation, e.g. \program files\viet-eng-dict\ViEnDic.xml when it was loaded
		/// from there.
		/// </summary>
		private void menuItemSaveChanges_Click(object sender, System.EventArgs e)
		{
			XmlSerializer x = new XmlSerializer(typeof(Dictionary));
			TextWriter writer;
			using(writer = new StreamWriter(dictionaryLocation+"\\ViEnDic.xml"))
				x.Serialize(writer,dictionary);
			dictionaryChanged = false;
		}

		/// <summary>
		/// Opens the add-word form with this form as its owner; the dictionary is marked changed as
		/// soon as the form opens.
		/// </summary>
		private void menuItemAddWord_Click(object sender, System.EventArgs e)
		{
			AddWord m = new AddWord(this);
			m.Show();
			dictionaryChanged = true;
		}

		private void menuItemDeleteWord_Click(object sender, System.EventArgs e)
		{
			// The grid's empty new row below the words holds none to delete.
			if(dataGrid1.CurrentCell.RowNumber >= this.DictionaryView.Rows.Count)
				return;
			// The word is taken from the table row under the grid's current cell; English,
			// Vietnamese and Type together name the entry to delete.
			string word =(DictionaryView.Rows[dataGrid1.CurrentCell.RowNumber][dataColumnEn]).ToString();
			string word2 =(DictionaryView.Rows[dataGrid1.CurrentCell.RowNumber][dataColumnVi]).ToString();
			string type =(DictionaryView.Rows[dataGrid1.CurrentCell.RowNumber][dataColumnType]).ToString();
			// The confirmation defaults to No; after Yes the entry is removed and the current
			// search is rerun so the grid drops the row.
			if(MessageBox.Show("Delete: "+word+"/"+word2+"?","Delete: "+word+"/"+word2+"?",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				dictionary.deleteWordFromDictionary(word,word2,type);
				textBoxLookup_TextChanged(null,null);
			}

			// Marks the dictionary changed whether or not the user confirmed.
			dictionaryChanged = true;
		}

		/// <summary>
		/// Flipping the flag and rerunning the search moves both the search and the grid to the
		/// other list.
		/// </summary>
		private void menuItemTogleWishListAndDictionary_Click(object sender, System.EventArgs e)
		{
			showWishlist = !showWishlist;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;

		}

		/// <summary>
		/// The four limit handlers store 20, 60, 120 or -1 for no limit, tick only their own item
		/// and rerun the search so the grid is refilled under the new cap.
		/// </summary>
		private void menuItemMaxDisplay20_Click(object sender, System.EventArgs e)
		{
			dictionary.maxDisplayed =20;
			menuItemMaxDisplay20.Checked = true;
			menuItemMaxDisplay60.Checked = false;
			menuItemMaxDisplay120.Checked = false;
			menuItemMaxDisplayUnlimited.Checked = false;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;

		}

		private void menuItemMaxDisplay60_Click(object sender, System.EventArgs e)
		{
			dictionary.maxDisplayed =60;
			menuItemMaxDisplay20.Checked = false;
			menuItemMaxDisplay60.Checked = true;
			menuItemMaxDisplay120.Checked = false;
			menuItemMaxDisplayUnlimited.Checked = false;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;

		}

		private void menuItemMaxDisplay120_Click(object sender, System.EventArgs e)
		{
			dictionary.maxDisplayed =120;
			menuItemMaxDisplay20.Checked = false;
			menuItemMaxDisplay60.Checked = false;
			menuItemMaxDisplay120.Checked = true;
			menuItemMaxDisplayUnlimited.Checked = false;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;

		}

		private void menuItemMaxDisplayUnlimited_Click(object sender, System.EventArgs e)
		{
			dictionary.maxDisplayed =-1;
			menuItemMaxDisplay20.Checked = false;
			menuItemMaxDisplay60.Checked = false;
			menuItemMaxDisplay120.Checked = false;
			menuItemMaxDisplayUnlimited.Checked = true;
			textBoxLookup_TextChanged(null,null);
			dictionaryChanged = true;

		}

		/// <summary>
		/// Opens the flash card review window, which is given this form.
		/// </summary>
		private void menuItemReviewFlashCards_Click(object sender, System.EventArgs e)
		{
			FlashCardLoader fc = new FlashCardLoader(this);
			fc.Show();
		}

		/// <summary>
		/// The clicked item's text is the set name; the set becomes current even when it is locked,
		/// and the user is told that changes to a locked set will not be saved.
		/// </summary>
		private void menuItemSetFlashCardList_Click(object sender, System.EventArgs e)
		{

			MenuItem men = (MenuItem) sender;
			setFlashCardList(men.Text);

			if(flashCardEngine.getFlashCardListLocked())
			{
				MessageBox.Show("Changed will not be saved. Flash card set is locked");
			}
		}

		/// <summary>
		/// The engine changes the lock only on its current set, so the clicked set is made current,
		/// its lock flipped (the item's tick shows the old lock state), the lock menu rebuilt, and
		/// the earlier current set restored when there was one.
		/// </summary>
		private void menuItemSetFlashCardLock_Click(object sender, System.EventArgs e)
		{
			MenuItem men = (MenuItem) sender;
			string old=flashCardEngine.getCurentFlashCardSetName();
			setFlashCardList(men.Text);
			flashCardEngine.setFlashCardListLock(!men.Checked);
			updateFlashCardLockedList();
			if(old != null)
			{
				setFlashCardList(old);
			}
		}

		/// <summary>
		/// Only a successful load rebuilds the set menus with this set ticked; on failure the menus
		/// are left as they were.
		/// </summary>
		public void setFlashCardList(String flashCardSetName)
		{
			if(flashCardEngine.setCurentFlashCardSet(flashCardSetName))
				updateFlashCardList(flashCardSetName);
			else
				MessageBox.Show("Error loading the flash card set!");

		}



		private void menuItemCreateNewFlashCardList_Click(object sender, System.EventArgs e)
		{
			FlashCardCreateDialog fd = new FlashCardCreateDialog(this);
			fd.Show();
		}
		/// <summary>
		/// Rebuilds the set menus, passing an empty name as the current set.
		/// </summary>
		public void updateFlashCardList()
		{
			updateFlashCardList("");
		}
		/// <summary>
		/// Both submenus are cleared and rebuilt: Create New comes first in the set-choosing menu,
		/// then each set name once there (ticked if it matches the name given) and once in the
		/// upload menu.
		/// </summary>
		public void updateFlashCardList(String CurentSetName)
		{
			this.menuItemSetCurentFCList.MenuItems.Clear();
			this.menuItemUploadFlashcardSet.MenuItems.Clear();
			MenuItem men = new MenuItem();
			men.Text = "Create New";
			this.menuItemSetCurentFCList.MenuItems.Add(men);
			men.Click += new System.EventHandler(this.menuItemCreateNewFlashCardList_Click);
			string[] sets = flashCardEngine.getListOfFlashCardSets();

			for(int i = 0; i<sets.Length;i++)
			{
				MenuItem men1 = new MenuItem();
				men1.Text = sets[i];
				if(men1.Text == CurentSetName)
				{
					men1.Checked = true;
				}
				this.menuItemSetCurentFCList.MenuItems.Add(men1);
				men1.Click += new System.EventHandler(this.menuItemSetFlashCardList_Click);

				MenuItem men2 = new MenuItem();
				men2.Text = sets[i];
				this.menuItemUploadFlashcardSet.MenuItems.Add(men2);
				men2.Click += new System.EventHandler(this.menuItemUploadFlashCardList_Click);
			}

		}
		/// <summary>
		/// The engine returns names and lock flags as two arrays matched by index, so set i's tick
		/// is lock flag i; both must be the same length.
		/// </summary>
		public void updateFlashCardLockedList()
		{
			this.menuItemFlachCardLockList.MenuItems.Clear();
			string[] sets = flashCardEngine.getListOfFlashCardSets();
			bool[] locked = flashCardEngine.getListOfFlashCardSetsLockInfo();
			for(int i = 0; i<sets.Length;i++)
			{
				MenuItem men1 = new MenuItem();
				men1.Text = sets[i];
				men1.Checked = locked[i];
				this.menuItemFlachCardLockList.MenuItems.Add(men1);
				men1.Click += new System.EventHandler(this.menuItemSetFlashCardLock_Click);
			}

		}

		/// <summary>
		/// Copies all four fields of the table row under the grid's current cell into the current
		/// set; errors the engine throws are shown by their message.
		/// </summary>
		private void menuItemAddFCToList_Click(object sender, System.EventArgs e)
		{
			if(flashCardEngine.hasFlashCardSet())
			{

				String English = (DictionaryView.Rows[dataGrid1.CurrentCell.RowNumber][dataColumnEn]).ToString();
				String Vietnamese = (DictionaryView.Rows[dataGrid1.CurrentCell.RowNumber][dataColumnVi]).ToString();
				String type = (DictionaryView.Rows[dataGrid1.CurrentCell.RowNumber][dataColumnType]).ToString();
				String dialect=(DictionaryView.Rows[dataGrid1.CurrentCell.RowNumber][dataColumnDialect]).ToString();
				try
				{
					flashCardEngine.AddWordToCurentSet(English,Vietnamese,type,dialect);
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
				}

			}
			else
			{
				MessageBox.Show("You must select a flash card list first.");
			}

		}

		/// <summary>
		/// The warning defaults to No; after Yes the dictionary is downloaded, its word lists and
		/// counts replace the local ones, and the result is saved to disk at once.
		/// </summary>
		private void menuItemUpdateDictionary_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Warnings:  \n 1) This will use your data conection.  You are responable for any fees that may incure.\n2) If you have added anything to the local dictionary it will be lost.\nAre you sure you would like to contune?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				try
				{
					MessageBox.Show("This may take a few moments.");
					DictWebService webService = new DictWebService();
					// The service returns its own Dictionary type, so the five data fields are
					// copied across one by one; the local display settings stay as they were.
					Viet_Eng_Dict.com.Dictionary dict=webService.downloadCurentDictionary();	
					this.dictionary.dictionary = dict.dictionary;
					this.dictionary.LastUpdate = dict.LastUpdate;
					this.dictionary.numOfWordsInDictionary = dict.numOfWordsInDictionary;
					this.dictionary.numOfWordsInWishlist = dict.numOfWordsInWishlist;
					this.dictionary.wishlist = dict.wishlist;
					// Saving here clears dictionaryChanged, so the downloaded data is already on
					// disk.
					this.menuItemSaveChanges_Click(null,null); 
					MessageBox.Show("Dictionary now has "+dictionary.numOfWordsInDictionary+"entrys");
				}
				catch(Exception ex)
				{
					MessageBox.Show("Error:\n"+ex);
				}

			}

		}

		/// <summary>
		/// The clicked item's text is the set to upload; the warning defaults to No.
		/// </summary>
		private void menuItemUploadFlashCardList_Click(object sender, System.EventArgs e)
		{
			MenuItem men = (MenuItem) sender;
			if(MessageBox.Show("Warnings:  \n This will use your data conection.  You are responable for any fees that may incure.\nAre you sure you would like to contune?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				MessageBox.Show("This may take a few moments.");
				try
				{
					DictWebService webService = new DictWebService();
					Viet_Eng_Dict.com.FlashCardSet fc = new Viet_Eng_Dict.com.FlashCardSet();
					// The engine reads only its current set, so the clicked set is made current to
					// copy its three fields into the service's type, and the earlier set is
					// restored before the upload so a failed upload leaves it in place.
					String oldSet = flashCardEngine.getCurentFlashCardSetName();
					this.flashCardEngine.setCurentFlashCardSet(men.Text);
					CommonClasses.FlashCardSet fc2 = this.flashCardEngine.getCurentFlashCardSet();
					fc.flashCardSet = fc2.flashCardSet;
					fc.locked = fc2.locked;
					fc.numOfWordsInFlashCardSet = fc2.numOfWordsInFlashCardSet;
					this.flashCardEngine.setCurentFlashCardSet(oldSet);

					// Errors from the upload call are reported in the catch block.
					webService.uploadFlashcardSet(fc, men.Text);
					MessageBox.Show("Flashcard set "+ men.Text+" has been uploaded.  An administrator will review your data soon.");

				}
				catch(Exception ex)
				{
					MessageBox.Show("There has been an error uploading your flash card set.");
					MessageBox.Show(ex.Message);
				}
			}

		}

		/// <summary>
		/// Sends the whole local dictionary and wishlist to the service, copied field by field into
		/// its Dictionary type, with the device's host name from Dns.GetHostName alongside; any
		/// failure shows one general message.
		/// </summary>
		private void menuItemSubmitDictionary_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Warnings:  \n This will use your data conection.  You are responable for any fees that may incure.\nAre you sure you would like to contune?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				MessageBox.Show("This may take a few moments.");
				try
				{
					DictWebService webService = new DictWebService();
					Viet_Eng_Dict.com.Dictionary dict = new Viet_Eng_Dict.com.Dictionary();
					dict.wishlist = dictionary.wishlist;
					dict.dictionary =dictionary.dictionary;
					dict.LastUpdate =dictionary.LastUpdate;
					dict.numOfWordsInDictionary =dictionary.numOfWordsInDictionary;
					dict.numOfWordsInWishlist=dictionary.numOfWordsInWishlist;

					webService.uploadDictionary(dict, Dns.GetHostName());
					MessageBox.Show("Dictionary has been uploaded.  An administrator will review your data soon.");
				}
				catch(Exception)
				{
					MessageBox.Show("There has been an error uploading your dictionary");
				}
			}

		}

		/// <summary>
		/// Asks the service for the names of the flash card sets it holds and appends one item per
		/// name to the download menu after Update List, each wired to the download handler.
		/// </summary>
		private void menuItemUpdateFlashCardList_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Warnings:  \n This will use your data conection.  You are responable for any fees that may incure.\nAre you sure you would like to contune?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				DictWebService webService = new DictWebService();
				string[] flashCardSetList = webService.getListOfFlashCardSets();
				for(int i=0;i<flashCardSetList.Length;i++)
				{
					//add to the download menu
					MenuItem men = new MenuItem();
					men.Text = flashCardSetList[i];
					this.menuItemDownloadFlashcardSet.MenuItems.Add(men);
					men.Click += new System.EventHandler(this.menuItemDownloadFlashcardSet_Click);


				}// end of add to set
			}// asked if they were sure

		}

		/// <summary>
		/// The warning defaults to No; every failure, including a rejected name, ends in the one
		/// error message below.
		/// </summary>
		private void menuItemDownloadFlashcardSet_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(MessageBox.Show("Warnings:  \n This will use your data conection.  You are responable for any fees that may incure.\nAre you sure you would like to contune?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					MenuItem men = (MenuItem) sender;
					// A name is used as a file name, so any name with a folder part or a colon is
					// rejected: Path.GetFileName of sets\a is a, which differs from the name.
					if(Path.GetFileName(men.Text) != men.Text || men.Text.IndexOf(':') >= 0)
					{
						throw new ArgumentException("Invalid flash card set name.");
					}
					DictWebService webService = new DictWebService();
					Viet_Eng_Dict.com.FlashCardSet fc= webService.downloadFlashCardSet(men.Text);
					// Copies the three fields from the service's type into the local FlashCardSet
					// type before saving.
					CommonClasses.FlashCardSet newSet=new CommonClasses.FlashCardSet();
					newSet.flashCardSet = fc.flashCardSet;
					newSet.locked = fc.locked;
					newSet.numOfWordsInFlashCardSet = fc.numOfWordsInFlashCardSet;

					//save to disk
					XmlSerializer x = new XmlSerializer(typeof(CommonClasses.FlashCardSet));
					TextWriter writer;
					// Saved as the name plus .fc.xml in the dictionary's folder, e.g. verbs
					// becomes verbs.fc.xml there, and the set menus are then rebuilt from the
					// engine's list.
					using(writer = new StreamWriter(dictionaryLocation+"\\"+men.Text+".fc.xml"))
						x.Serialize(writer,newSet);
					this.updateFlashCardList();
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error downloading flashcardset.");
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer's component container when disposing from code, then lets the
			// base form release the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDialog));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemSwitchEnVn = new System.Windows.Forms.MenuItem();
			this.menuItemMenu = new System.Windows.Forms.MenuItem();
			this.menuItemOptions = new System.Windows.Forms.MenuItem();
			this.menuItemEazyMatch = new System.Windows.Forms.MenuItem();
			this.menuItemSortResults = new System.Windows.Forms.MenuItem();
			this.menuItemDialect = new System.Windows.Forms.MenuItem();
			this.menuItemDialectBoth = new System.Windows.Forms.MenuItem();
			this.menuItemDialectNorth = new System.Windows.Forms.MenuItem();
			this.menuItemDialectSouth = new System.Windows.Forms.MenuItem();
			this.menuItemFont = new System.Windows.Forms.MenuItem();
			this.menuItemFontSize = new System.Windows.Forms.MenuItem();
			this.menuItemFontSize8 = new System.Windows.Forms.MenuItem();
			this.menuItemFontSize10 = new System.Windows.Forms.MenuItem();
			this.menuItemFontSize12 = new System.Windows.Forms.MenuItem();
			this.menuItemFontSize18 = new System.Windows.Forms.MenuItem();
			this.menuItemNoSearchString = new System.Windows.Forms.MenuItem();
			this.menuItemNoSearchStringShowNothing = new System.Windows.Forms.MenuItem();
			this.menuItemNoSearchStringShow15 = new System.Windows.Forms.MenuItem();
			this.menuItemNoSearchStringShowFull = new System.Windows.Forms.MenuItem();
			this.menuItemNoSearchStringSort = new System.Windows.Forms.MenuItem();
			this.menuItemMaxDisplay = new System.Windows.Forms.MenuItem();
			this.menuItemMaxDisplay20 = new System.Windows.Forms.MenuItem();
			this.menuItemMaxDisplay60 = new System.Windows.Forms.MenuItem();
			this.menuItemMaxDisplay120 = new System.Windows.Forms.MenuItem();
			this.menuItemMaxDisplayUnlimited = new System.Windows.Forms.MenuItem();
			this.menuItemFlashCards = new System.Windows.Forms.MenuItem();
			this.menuItemReviewFlashCards = new System.Windows.Forms.MenuItem();
			this.menuItemAddFCToList = new System.Windows.Forms.MenuItem();
			this.menuItemSetCurentFCList = new System.Windows.Forms.MenuItem();
			this.menuItemFlachCardLockList = new System.Windows.Forms.MenuItem();
			this.menuItemTogleWishListAndDictionary = new System.Windows.Forms.MenuItem();
			this.menuItemAddWord = new System.Windows.Forms.MenuItem();
			this.menuItemDeleteWord = new System.Windows.Forms.MenuItem();
			this.menuItemUploadDownload = new System.Windows.Forms.MenuItem();
			this.menuItemUpdateDictionary = new System.Windows.Forms.MenuItem();
			this.menuItemSubmitDictionary = new System.Windows.Forms.MenuItem();
			this.menuItemUploadFlashcardSet = new System.Windows.Forms.MenuItem();
			this.menuItemDownloadFlashcardSet = new System.Windows.Forms.MenuItem();
			this.menuItemUpdateFlashCardList = new System.Windows.Forms.MenuItem();
			this.menuItemSaveChanges = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.textBoxLookup = new System.Windows.Forms.TextBox();
			this.dataSetDictionary = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.DictionaryView = new System.Data.DataTable();
			this.dataColumnVi = new System.Data.DataColumn();
			this.dataColumnEn = new System.Data.DataColumn();
			this.dataColumnType = new System.Data.DataColumn();
			this.dataColumnDialect = new System.Data.DataColumn();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dataSetDictionary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DictionaryView)).BeginInit();
			this.SuspendLayout();
			this.mainMenu.MenuItems.Add(this.menuItemSwitchEnVn);
			this.mainMenu.MenuItems.Add(this.menuItemMenu);
			this.menuItemSwitchEnVn.Text = "En/Vn";
			this.menuItemSwitchEnVn.Click += new System.EventHandler(this.menuItemSwitchEnVn_Click);
			this.menuItemMenu.MenuItems.Add(this.menuItemOptions);
			this.menuItemMenu.MenuItems.Add(this.menuItemFlashCards);
			this.menuItemMenu.MenuItems.Add(this.menuItemTogleWishListAndDictionary);
			this.menuItemMenu.MenuItems.Add(this.menuItemAddWord);
			this.menuItemMenu.MenuItems.Add(this.menuItemDeleteWord);
			this.menuItemMenu.MenuItems.Add(this.menuItemUploadDownload);
			this.menuItemMenu.MenuItems.Add(this.menuItemSaveChanges);
			this.menuItemMenu.MenuItems.Add(this.menuItem2);
			this.menuItemMenu.Text = "Menu";
			this.menuItemOptions.MenuItems.Add(this.menuItemEazyMatch);
			this.menuItemOptions.MenuItems.Add(this.menuItemSortResults);
			this.menuItemOptions.MenuItems.Add(this.menuItemDialect);
			this.menuItemOptions.MenuItems.Add(this.menuItemFont);
			this.menuItemOptions.MenuItems.Add(this.menuItemFontSize);
			this.menuItemOptions.MenuItems.Add(this.menuItemNoSearchString);
			this.menuItemOptions.MenuItems.Add(this.menuItemMaxDisplay);
			this.menuItemOptions.Text = "Display Options";
			this.menuItemEazyMatch.Text = "Eazy Match";
			this.menuItemEazyMatch.Click += new System.EventHandler(this.menuItemEazyMatch_Click);
			this.menuItemSortResults.Text = "Sort Results";
			this.menuItemSortResults.Click += new System.EventHandler(this.menuItemSortResults_Click);
			this.menuItemDialect.MenuItems.Add(this.menuItemDialectBoth);
			this.menuItemDialect.MenuItems.Add(this.menuItemDialectNorth);
			this.menuItemDialect.MenuItems.Add(this.menuItemDialectSouth);
			this.menuItemDialect.Text = "Dialect";
			this.menuItemDialectBoth.Text = "Both";
			this.menuItemDialectBoth.Click += new System.EventHandler(this.menuItemDialectBoth_Click);
			this.menuItemDialectNorth.Text = "North";
			this.menuItemDialectNorth.Click += new System.EventHandler(this.menuItemDialectNorth_Click);
			this.menuItemDialectSouth.Text = "South";
			this.menuItemDialectSouth.Click += new System.EventHandler(this.menuItemDialectSouth_Click);
			this.menuItemFont.Text = "Font";
			this.menuItemFont.Click += new System.EventHandler(this.changeFont);
			this.menuItemFontSize.MenuItems.Add(this.menuItemFontSize8);
			this.menuItemFontSize.MenuItems.Add(this.menuItemFontSize10);
			this.menuItemFontSize.MenuItems.Add(this.menuItemFontSize12);
			this.menuItemFontSize.MenuItems.Add(this.menuItemFontSize18);
			this.menuItemFontSize.Text = "Font Size";
			this.menuItemFontSize8.Checked = true;
			this.menuItemFontSize8.Text = "8";
			this.menuItemFontSize8.Click += new System.EventHandler(this.menuItemFontSize8_Click);
			this.menuItemFontSize10.Text = "10";
			this.menuItemFontSize10.Click += new System.EventHandler(this.menuItemFontSize10_Click);
			this.menuItemFontSize12.Text = "12";
			this.menuItemFontSize12.Click += new System.EventHandler(this.menuItemFontSize12_Click);
			this.menuItemFontSize18.Text = "18";
			this.menuItemFontSize18.Click += new System.EventHandler(this.menuItemFontSize18_Click);
			this.menuItemNoSearchString.MenuItems.Add(this.menuItemNoSearchStringShowNothing);
			this.menuItemNoSearchString.MenuItems.Add(this.menuItemNoSearchStringShow15);
			this.menuItemNoSearchString.MenuItems.Add(this.menuItemNoSearchStringShowFull);
			this.menuItemNoSearchString.MenuItems.Add(this.menuItemNoSearchStringSort);
			this.menuItemNoSearchString.Text = "No Search String";
			this.menuItemNoSearchStringShowNothing.Text = "Show Nothing";
			this.menuItemNoSearchStringShowNothing.Click += new System.EventHandler(this.menuItemNoSearchStringShowNothing_Click);
			this.menuItemNoSearchStringShow15.Text = "Show First 15 in dictionary";
			this.menuItemNoSearchStringShow15.Click += new System.EventHandler(this.menuItemNoSearchStringShow15_Click);
			this.menuItemNoSearchStringShowFull.Text = "Show Full Dictionary";
			this.menuItemNoSearchStringShowFull.Click += new System.EventHandler(this.menuItemNoSearchStringShowFull_Click);
			this.menuItemNoSearchStringSort.Text = "Sort Results";
			this.menuItemNoSearchStringSort.Click += new System.EventHandler(this.menuItemNoSearchStringSort_Click);
			this.menuItemMaxDisplay.MenuItems.Add(this.menuItemMaxDisplay20);
			this.menuItemMaxDisplay.MenuItems.Add(this.menuItemMaxDisplay60);
			this.menuItemMaxDisplay.MenuItems.Add(this.menuItemMaxDisplay120);
			this.menuItemMaxDisplay.MenuItems.Add(this.menuItemMaxDisplayUnlimited);
			this.menuItemMaxDisplay.Text = "Max Display";
			this.menuItemMaxDisplay20.Text = "20";
			this.menuItemMaxDisplay20.Click += new System.EventHandler(this.menuItemMaxDisplay20_Click);
			this.menuItemMaxDisplay60.Text = "60";
			this.menuItemMaxDisplay60.Click += new System.EventHandler(this.menuItemMaxDisplay60_Click);
			this.menuItemMaxDisplay120.Text = "120";
			this.menuItemMaxDisplay120.Click += new System.EventHandler(this.menuItemMaxDisplay120_Click);
			this.menuItemMaxDisplayUnlimited.Text = "Unlimited";
			this.menuItemMaxDisplayUnlimited.Click += new System.EventHandler(this.menuItemMaxDisplayUnlimited_Click);
			this.menuItemFlashCards.MenuItems.Add(this.menuItemReviewFlashCards);
			this.menuItemFlashCards.MenuItems.Add(this.menuItemAddFCToList);
			this.menuItemFlashCards.MenuItems.Add(this.menuItemSetCurentFCList);
			this.menuItemFlashCards.MenuItems.Add(this.menuItemFlachCardLockList);
			this.menuItemFlashCards.Text = "Flash Cards";
			this.menuItemReviewFlashCards.Text = "Review List";
			this.menuItemReviewFlashCards.Click += new System.EventHandler(this.menuItemReviewFlashCards_Click);
			this.menuItemAddFCToList.Text = "Add To List";
			this.menuItemAddFCToList.Click += new System.EventHandler(this.menuItemAddFCToList_Click);
			this.menuItemSetCurentFCList.Text = "Set Curent List";
			this.menuItemFlachCardLockList.Text = "Lock List";
			this.menuItemTogleWishListAndDictionary.Text = "Togle Wish/Dict";
			this.menuItemTogleWishListAndDictionary.Click += new System.EventHandler(this.menuItemTogleWishListAndDictionary_Click);
			this.menuItemAddWord.Text = "Add Word";
			this.menuItemAddWord.Click += new System.EventHandler(this.menuItemAddWord_Click);
			this.menuItemDeleteWord.Text = "Delete Selected Word";
			this.menuItemDeleteWord.Click += new System.EventHandler(this.menuItemDeleteWord_Click);
			this.menuItemUploadDownload.MenuItems.Add(this.menuItemUpdateDictionary);
			this.menuItemUploadDownload.MenuItems.Add(this.menuItemSubmitDictionary);
			this.menuItemUploadDownload.MenuItems.Add(this.menuItemUploadFlashcardSet);
			this.menuItemUploadDownload.MenuItems.Add(this.menuItemDownloadFlashcardSet);
			this.menuItemUploadDownload.Text = "Upload/Download";
			this.menuItemUpdateDictionary.Text = "Update Dictionary";
			this.menuItemUpdateDictionary.Click += new System.EventHandler(this.menuItemUpdateDictionary_Click);
			this.menuItemSubmitDictionary.Text = "Submit dictionary for merge";
			this.menuItemSubmitDictionary.Click += new System.EventHandler(this.menuItemSubmitDictionary_Click);
			this.menuItemUploadFlashcardSet.Text = "Upload Flashcard Set";
			this.menuItemDownloadFlashcardSet.MenuItems.Add(this.menuItemUpdateFlashCardList);
			this.menuItemDownloadFlashcardSet.Text = "Download Flashcard Set";
			this.menuItemUpdateFlashCardList.Text = "Update List";
			this.menuItemUpdateFlashCardList.Click += new System.EventHandler(this.menuItemUpdateFlashCardList_Click);
			this.menuItemSaveChanges.Text = "Save Changes";
			this.menuItemSaveChanges.Click += new System.EventHandler(this.menuItemSaveChanges_Click);
			this.menuItem2.Text = "Exit";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			this.textBoxLookup.Dock = System.Windows.Forms.DockStyle.Top;
			this.textBoxLookup.Location = new System.Drawing.Point(0, 0);
			this.textBoxLookup.Name = "textBoxLookup";
			this.textBoxLookup.Size = new System.Drawing.Size(240, 30);
			this.textBoxLookup.TabIndex = 1;
			this.textBoxLookup.TextChanged += new System.EventHandler(this.textBoxLookup_TextChanged);
			this.textBoxLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLookup_KeyDown);
			this.dataSetDictionary.DataSetName = "DictionaryDataSet";
			this.dataSetDictionary.Namespace = "";
			this.dataSetDictionary.Prefix = "";
			this.dataSetDictionary.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.dataTable1.DisplayExpression = "";
			this.dataTable1.Prefix = "";
			this.dataTable1.TableName = "Dictionary";
			this.DictionaryView.Columns.AddRange(new System.Data.DataColumn[] {
																				  this.dataColumnVi,
																				  this.dataColumnEn,
																				  this.dataColumnType,
																				  this.dataColumnDialect});
			this.DictionaryView.DisplayExpression = "";
			this.DictionaryView.Prefix = "";
			this.DictionaryView.TableName = "";
			this.dataColumnVi.Caption = "Vietnamese";
			this.dataColumnVi.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnVi.ColumnName = "Vietnamese";
			this.dataColumnVi.DataType = typeof(string);
			this.dataColumnVi.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnVi.Expression = "";
			this.dataColumnVi.Prefix = "";
			this.dataColumnEn.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnEn.ColumnName = "English";
			this.dataColumnEn.DataType = typeof(string);
			this.dataColumnEn.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnEn.Expression = "";
			this.dataColumnEn.Prefix = "";
			this.dataColumnType.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnType.ColumnName = "Type";
			this.dataColumnType.DataType = typeof(string);
			this.dataColumnType.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnType.Expression = "";
			this.dataColumnType.Prefix = "";
			this.dataColumnDialect.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnDialect.ColumnName = "Dialect";
			this.dataColumnDialect.DataType = typeof(string);
			this.dataColumnDialect.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnDialect.Expression = "";
			this.dataColumnDialect.Prefix = "";
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dataGrid1.DataSource = this.DictionaryView;
			this.dataGrid1.Font = new System.Drawing.Font("Nina", 8F, System.Drawing.FontStyle.Regular);
			this.dataGrid1.Location = new System.Drawing.Point(0, 32);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.RowHeadersVisible = false;
			this.dataGrid1.Size = new System.Drawing.Size(240, 231);
			this.dataGrid1.TabIndex = 2;
			this.dataGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid1_KeyDown);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 266);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.textBoxLookup);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainDialog";
			this.Text = "Viet-Eng Dictionary";
			this.GotFocus += new System.EventHandler(this.ViEnDic_GotFocus);
			((System.ComponentModel.ISupportInitialize)(this.dataSetDictionary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DictionaryView)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
