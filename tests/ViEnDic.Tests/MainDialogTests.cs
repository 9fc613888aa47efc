/*
 * Tests MainDialog against the shipped 13-word dictionary copied into a fresh folder for each
 * test. They cover lookup in each language and in the wishlist, grid position after a narrower
 * lookup, the display cap, saving and reloading, and the word window opened with Enter. Results
 * are read from the DataRows in DictionaryView. Private controls, menu items and methods are
 * reached by reflection, and a second MainDialog built in the same folder shows what was saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using Xunit;
using static ViEnDic.Tests.Helpers;

namespace ViEnDic.Tests
{
	public class MainDialogTests
	{
		/// <summary>
		/// Returns the named column of each row in the current view as strings, in view order; an
		/// empty view gives an empty array.
		/// </summary>
		static string[] Column(MainDialog dialog, string name)
		{
			return dialog.DictionaryView.Rows.Cast<DataRow>().Select(row => row[name].ToString()).ToArray();
		}

		static void Enter(MainDialog dialog)
		{
			// Passes an Enter key message and key straight to the dialog's non-public
			// ProcessCmdKey, so no real keyboard input is needed.
			Call(dialog, "ProcessCmdKey", Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero), Keys.Enter);
		}

		[Fact]
		public void OpensWithTheShippedDictionaryInTheGrid()
		{
			NewFolder();
			using(MainDialog dialog = new MainDialog())
			{
				Assert.Equal("Searching Vietnamese", dialog.Text);
				// All 13 shipped words show when nothing has been typed.
				Assert.Equal(13, dialog.DictionaryView.Rows.Count);
				Assert.Contains("phở", Column(dialog, "Vietnamese"));
			}
		}

		[Fact]
		public void LookupSearchesEachLanguageAndTheWishlist()
		{
			NewFolder();
			using(MainDialog dialog = new MainDialog())
			{
				dialog.Show();
				dialog.textBoxLookup.Focus();
				dialog.textBoxLookup.Text = "duong";
				// Typing in the lookup box must not take focus away from it.
				Assert.True(dialog.textBoxLookup.Focused);
				// Both sides are sorted first, so only the set of matches for "duong" is checked,
				// not their order.
				Assert.Equal(new[]{"street", "sugar"}.OrderBy(w => w), Column(dialog, "English").OrderBy(w => w));
				Click(dialog, "menuItemSwitchEnVn");
				Assert.Equal("Searching English", dialog.Text);
				dialog.textBoxLookup.Text = "sp";
				// An English lookup of "sp" checks both the Vietnamese words and their order.
				Assert.Equal(new[]{"thìa", "muỗng"}, Column(dialog, "Vietnamese"));

				Click(dialog, "menuItemTogleWishListAndDictionary");
				// In wishlist mode the same "sp" text finds nothing; clearing it shows the
				// wishlist's single word.
				Assert.Empty(Column(dialog, "English"));
				dialog.textBoxLookup.Text = "";
				Assert.Equal(new[]{"peanut"}, Column(dialog, "English"));
				Click(dialog, "menuItemTogleWishListAndDictionary");
				// Switching back with an empty lookup restores all 13 dictionary rows.
				Assert.Equal(13, dialog.DictionaryView.Rows.Count);
			}
		}

		[Fact]
		public void ANarrowerLookupLeavesTheGridOnARowThatExists()
		{
			NewFolder();
			using(MainDialog dialog = new MainDialog())
			{
				dialog.Show();
				DataGrid grid = (DataGrid)Field(dialog, "dataGrid1");
				// Row 12 is selected first, and the two-row result below has no row 12.
				grid.CurrentCell = new DataGridCell(12, 0);
				dialog.textBoxLookup.Text = "th";
				Assert.Equal(new[]{"thìa", "thơm"}.OrderBy(w => w), Column(dialog, "Vietnamese").OrderBy(w => w));
				// The grid is back on its first row, and draws both matches and its add-row.
				Assert.Equal(0, grid.CurrentRowIndex);
				// Three visible rows means the two matches plus the grid's add-row.
				Assert.Equal(3, grid.VisibleRowCount);
				// The scrollbar alone moves the grid down five rows; its first row stays current.
				dialog.textBoxLookup.Text = "";
				// Invokes the grid's non-public scroll handler directly with a thumb position of
				// 5.
				Call(grid, "GridVScrolled", grid, new ScrollEventArgs(ScrollEventType.ThumbPosition, 5));
				dialog.textBoxLookup.Text = "th";
				Assert.Equal(3, grid.VisibleRowCount);
			}
		}

		[Fact]
		public void MaxDisplayCapsTheGrid()
		{
			NewFolder();
			using(MainDialog dialog = new MainDialog())
			{
				for(int i = 0; i < 20; i++)
					dialog.dictionary.addWordToDictionary("word " + i, "từ " + i, "noun", "");
				Click(dialog, "menuItemMaxDisplay20");
				Assert.Equal(20, dialog.DictionaryView.Rows.Count);
				Click(dialog, "menuItemMaxDisplayUnlimited");
				// The cap of 20 applies to 33 words: 13 shipped plus the 20 added.
				Assert.Equal(33, dialog.DictionaryView.Rows.Count);
			}
		}

		[Fact]
		public void SaveChangesKeepsWordsAndSettingsAfterARestart()
		{
			NewFolder();
			using(MainDialog dialog = new MainDialog())
			{
				dialog.dictionary.addWordToDictionary("fish", "cá", "noun", "");
				dialog.dictionary.searchEnglish("spoon");
				// The delete follows a search for "spoon" and names the entry by English,
				// Vietnamese and type.
				dialog.dictionary.deleteWordFromDictionary("spoon", "muỗng", "noun");
				Click(dialog, "menuItemDialectNorth");
				Click(dialog, "menuItemEazyMatch");
				Click(dialog, "menuItemNoSearchStringShow15");
				Click(dialog, "menuItemSaveChanges");
			}
			using(MainDialog dialog = new MainDialog())
			{
				Dictionary dictionary = dialog.dictionary;
				// 13 words: 13 shipped, plus fish, minus spoon.
				Assert.Equal(13, dictionary.numOfWordsInDictionary);
				Assert.Contains(dictionary.dictionary, word => word[1] == "cá");
				Assert.DoesNotContain(dictionary.dictionary, word => word[1] == "muỗng");
				Assert.Equal(dictionary.North, dictionary.ShowDialect);
				// A single click on the easy-match item leaves it off after the reload.
				Assert.False(dictionary.easyMatch);
				Assert.True(dictionary.noSearchStringLimit15 && !dictionary.noSearchStringShowFull);
				// The wishlist still holds its one word after the save.
				Assert.Single(dictionary.wishlist);
			}
		}

		[Fact]
		public void EnterShowsTheSelectedWordAgainAfterClose()
		{
			NewFolder();
			using(MainDialog dialog = new MainDialog())
			{
				dialog.Show();
				DataGrid grid = (DataGrid)Field(dialog, "dataGrid1");
				Form displayWord = (Form)Field(dialog, "displayWord");
				grid.Focus();
				// The grid has focus on row 0, so Enter opens the word window.
				Enter(dialog);
				Assert.True(displayWord.Visible);
				Click(displayWord, "menuItemClose");
				Assert.False(displayWord.Visible);

				grid.CurrentCell = new DataGridCell(1, 0);
				Enter(dialog);
				Assert.True(displayWord.Visible);
				string[] second = dialog.dictionary.getWordInSearchView(1);
				// The window title is English/Vietnamese, taken from the same search-view row the
				// grid shows.
				Assert.Equal(second[0] + "/" + second[1], displayWord.Text);
				Assert.Equal("English: " + second[0] + "\nVietnamese: " + second[1] + "\nType: " + second[2] + "\nDialect: " + second[3],
					((Label)Field(displayWord, "labelWord")).Text);

				// Below the wishlist's one word lies the grid's empty new row: Enter and Delete
				// there leave the program as it was.
				Click(displayWord, "menuItemClose");
				Click(dialog, "menuItemTogleWishListAndDictionary");
				grid.CurrentCell = new DataGridCell(1, 0);
				Enter(dialog);
				Assert.False(displayWord.Visible);
				Click(dialog, "menuItemDeleteWord");
				Assert.Equal(new[]{"peanut"}, Column(dialog, "English"));
			}
		}
	}
}
