/*
 * Tests flash card behaviour at two levels: the FlashCardEngine API directly, and the create,
 * launch and display dialogs driven through reflection and menu clicks. Engine tests start from a
 * fresh working folder holding a three-card "food" set. Sets and their lock flags are saved there,
 * so a second engine built in the same folder shows what the first one stored. Dialog tests build
 * a MainDialog and reach its engine to check results.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using Xunit;
using static ViEnDic.Tests.Helpers;

namespace ViEnDic.Tests
{
	public class FlashCardTests
	{
		/// <summary>
		/// Builds the "food" set with water, eat and hello in that order; the round tests rely on
		/// that order and on the new folder made here.
		/// </summary>
		static FlashCardEngine ThreeCardSet()
		{
			NewFolder();
			FlashCardEngine engine = new FlashCardEngine();
			engine.createFlashCardSet("food");
			engine.setCurentFlashCardSet("food");
			engine.AddWordToCurentSet("water", "nước", "noun", "");
			engine.AddWordToCurentSet("eat", "ăn", "verb", "");
			engine.AddWordToCurentSet("hello", "xin chào", "phrase", "");
			return engine;
		}

		[Fact]
		public void SetsAreCreatedListedWithLocksAndKeepTheirCards()
		{
			FlashCardEngine engine = ThreeCardSet();
			Assert.True(engine.createFlashCardSet("animals"));
			Assert.False(engine.createFlashCardSet("food"));
			// "food" was created before "animals" yet is listed second, so the list is expected in
			// name order.
			Assert.Equal(new[]{"animals", "food"}, engine.getListOfFlashCardSets());

			// A failed select of an unknown set also clears the current set, so no set is current
			// and its name is null afterwards.
			Assert.False(engine.setCurentFlashCardSet("plants"));
			Assert.False(engine.hasFlashCardSet());
			Assert.Null(engine.getCurentFlashCardSetName());
			Assert.False(engine.setCurentFlashCardSet(null));

			Assert.True(engine.setCurentFlashCardSet("food"));
			engine.setFlashCardListLock(true);
			engine.AddWordToCurentSet("dog", "chó", "noun", "");
			// The lock does not block adding: the in-memory set grows from 3 to 4 cards.
			Assert.Equal(4, engine.getCurentFlashCardSet().numOfWordsInFlashCardSet);

			FlashCardEngine restarted = new FlashCardEngine();
			// Lock flags come back in the same order as the names listed at 31: animals unlocked,
			// food locked.
			Assert.Equal(new[]{false, true}, restarted.getListOfFlashCardSetsLockInfo());
			restarted.setCurentFlashCardSet("food");
			Assert.True(restarted.getFlashCardListLocked());
			// The reloaded set shows the lock but only the three cards from setup; dog, added
			// later in memory, is not among them.
			Assert.Equal(new[]{"water", "eat", "hello"}, restarted.getCurentFlashCardSet().flashCardSet.Select(card => card[0]));
		}

		[Fact]
		public void ARoundCountsRightAndWrongToTheEnd()
		{
			FlashCardEngine engine = ThreeCardSet();
			engine.resetScore();
			// Without shuffling, a round shows cards in the order they were added.
			Assert.Equal("water", engine.getCurentCard()[0]);
			engine.answerCard(true);
			Assert.Equal("eat", engine.getCurentCard()[0]);
			engine.answerCard(false);
			Assert.False(engine.isRoundOver());
			engine.answerCard(true);
			Assert.True(engine.isRoundOver());
			Assert.Equal(2, engine.getNumberRight());
			// Answers right, wrong, right give 2 right out of 3 answered, and the round ends after
			// the third answer.
			Assert.Equal(3, engine.getNumberAnswered());

			engine.shuffleCards = true;
			engine.resetScore();
			Assert.Equal(0, engine.getNumberAnswered());
			string[] shown = new string[3];
			for(int i = 0; i < 3; i++)
			{
				shown[i] = engine.getCurentCard()[0];
				engine.answerCard(false);
			}
			// Sorting the shown words makes the check independent of shuffle order: each of the
			// three cards appears exactly once.
			Assert.Equal(new[]{"eat", "hello", "water"}, shown.OrderBy(word => word));
		}

		[Fact]
		public void CreateNewMakesTheSetCurrent()
		{
			NewFolder();
			using(MainDialog dialog = new MainDialog())
			{
				FlashCardCreateDialog create = new FlashCardCreateDialog(dialog);
				create.Show();
				((TextBox)Field(create, "textBoxName")).Text = "verbs";
				Click(create, "menuItemCreate");
				Assert.True(create.IsDisposed);
				Assert.Equal(new[]{"verbs"}, dialog.flashCardEngine.getListOfFlashCardSets());
				Assert.Equal("verbs", dialog.flashCardEngine.getCurentFlashCardSetName());
				Assert.True(File.Exists("verbs.fc.xml"));
			}
		}

		[Fact]
		public void LauncherWalksTheRoundWithTheChosenSides()
		{
			ThreeCardSet();
			using(MainDialog dialog = new MainDialog())
			{
				FlashCardLoader loader = new FlashCardLoader(dialog);
				loader.Show();
				((ComboBox)Field(loader, "comboBoxFlashCardList")).Text = "food";
				((CheckBox)Field(loader, "checkBoxFrontEng")).Checked = true;
				((CheckBox)Field(loader, "checkBoxBackEng")).Checked = false;
				((CheckBox)Field(loader, "checkBoxBackType")).Checked = true;
				((CheckBox)Field(loader, "checkBoxShuffle")).Checked = false;
				Click(loader, "menuItemLaunch");
				// Launch opens the display as a separate form; Single also checks that exactly one
				// is open.
				FlashCardDisplay display = Application.OpenForms.OfType<FlashCardDisplay>().Single();
				Label card = (Label)Field(display, "labelCard");

				// With the English front chosen, the first card shows only its English word and a
				// newline.
				Assert.Equal("water\n", card.Text);
				Click(display, "menuItemFlip");
				// Back English is off and back type is on, so the flipped side shows the
				// Vietnamese word, then the word type.
				Assert.Equal("nước\nnoun\n", card.Text);
				Click(display, "menuItemRight");
				Assert.Equal("eat\n", card.Text);
				Click(display, "menuItemFlip");
				Click(display, "menuItemWrong");
				Click(display, "menuItemFlip");
				Click(display, "menuItemRight");
				Assert.Equal("Final score: 2 of 3", card.Text);
				// Once the round is over, Flip is disabled.
				Assert.False(((MenuItem)Field(display, "menuItemFlip")).Enabled);
				display.Close();
			}
		}
	}
}
