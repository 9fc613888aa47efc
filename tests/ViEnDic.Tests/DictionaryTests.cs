/*
 * xUnit tests of CommonClasses.Dictionary search covering accent and case folding, the dialect
 * filter, sorting by the searched column, the empty search text options, and which list delete
 * acts on. Sample fills four entries whose insertion order is the order an unsorted result keeps,
 * and View reads one column of the current search view.
 */
using System.Linq;
using CommonClasses;
using Xunit;

namespace ViEnDic.Tests
{
	public class DictionaryTests
	{
		static Dictionary Sample()
		{
			Dictionary dictionary = new Dictionary();
			// The two pineapple entries differ only in dialect, with South added before North,
			// which the dialect and stable sort checks rely on.
			dictionary.addWordToDictionary("street", "đường", "noun", "");
			dictionary.addWordToDictionary("pineapple", "thơm", "noun", "South");
			dictionary.addWordToDictionary("pineapple", "dứa", "noun", "North");
			dictionary.addWordToDictionary("Pho", "Phở", "noun", "");
			return dictionary;
		}

		static string[] View(Dictionary dictionary, int column)
		{
			return Enumerable.Range(0, dictionary.getNumberOfWordsInSearchView()).Select(i => dictionary.getWordInSearchView(i)[column]).ToArray();
		}

		[Fact]
		public void EasyMatchIgnoresCaseAndAccentsAndExactMatchDoesNot()
		{
			Dictionary dictionary = Sample();
			dictionary.searchVietnamese("pho");
			Assert.Equal(new[]{"Phở"}, View(dictionary, 1));
			dictionary.searchVietnamese("duong");
			Assert.Equal(new[]{"đường"}, View(dictionary, 1));

			dictionary.easyMatch = false;
			dictionary.searchVietnamese("pho");
			Assert.Empty(View(dictionary, 1));
			// Exact matching is case sensitive, so "Pho" does not start with "pho".
			dictionary.searchEnglish("pho");
			Assert.Empty(View(dictionary, 1));
			dictionary.searchVietnamese("Phở");
			Assert.Equal(new[]{"Phở"}, View(dictionary, 1));
		}

		[Fact]
		public void DialectFilterKeepsEntriesForBothRegions()
		{
			Dictionary dictionary = Sample();
			dictionary.ShowDialect = dictionary.North;
			dictionary.searchEnglish("");
			// North drops the South entry, and the result is sorted by English, "Pho",
			// "pineapple", "street", which gives this Vietnamese order.
			Assert.Equal(new[]{"Phở", "dứa", "đường"}, View(dictionary, 1));
			dictionary.ShowDialect = dictionary.South;
			dictionary.searchEnglish("pine");
			Assert.Equal(new[]{"thơm"}, View(dictionary, 1));
			dictionary.ShowDialect = dictionary.Both;
			dictionary.searchEnglish("pine");
			// The equal English keys keep insertion order under the stable sort, so the South
			// entry comes first.
			Assert.Equal(new[]{"thơm", "dứa"}, View(dictionary, 1));
		}

		[Fact]
		public void SortingFollowsTheSearchedColumnAndItsSetting()
		{
			Dictionary dictionary = Sample();
			dictionary.searchVietnamese("");
			Assert.Equal(View(dictionary, 1).OrderBy(word => word, System.StringComparer.CurrentCultureIgnoreCase), View(dictionary, 1));
			// Sorting follows the column searched, here the Vietnamese one, not column 0.
			Assert.NotEqual(View(dictionary, 0).OrderBy(word => word, System.StringComparer.CurrentCultureIgnoreCase), View(dictionary, 0));
			dictionary.searchEnglish("p");
			Assert.Equal(new[]{"Pho", "pineapple", "pineapple"}, View(dictionary, 0));
			dictionary.sortResults = false;
			dictionary.searchEnglish("p");
			Assert.Equal(new[]{"pineapple", "pineapple", "Pho"}, View(dictionary, 0));
			// An empty text reads noSearchStringSortResults, which is still true, so sortResults
			// being false has no effect here.
			dictionary.searchEnglish("");
			Assert.Equal(new[]{"Pho", "pineapple", "pineapple", "street"}, View(dictionary, 0));
			dictionary.noSearchStringSortResults = false;
			dictionary.searchEnglish("");
			Assert.Equal(new[]{"street", "pineapple", "pineapple", "Pho"}, View(dictionary, 0));
		}

		[Fact]
		public void NoSearchStringShowsNothingTheFirst15OrAll()
		{
			Dictionary dictionary = new Dictionary();
			// Words are added from "word 20" down, so insertion order starts at "word 20".
			for(int i = 20; i > 0; i--)
				dictionary.addWordToDictionary("word " + i, "từ " + i, "noun", "");
			dictionary.noSearchStringShowFull = false;
			dictionary.noSearchStringShowNothing = true;
			dictionary.searchEnglish("");
			Assert.Equal(0, dictionary.getNumberOfWordsInSearchView());

			dictionary.noSearchStringShowNothing = false;
			dictionary.noSearchStringLimit15 = true;
			dictionary.noSearchStringSortResults = false;
			dictionary.searchEnglish("");
			// The limit is checked before each entry, so the view stops at exactly 15; with
			// sorting off, the first entry is the first one inserted.
			Assert.Equal(15, dictionary.getNumberOfWordsInSearchView());
			Assert.Equal("word 20", dictionary.getWordInSearchView(0)[0]);

			dictionary.noSearchStringLimit15 = false;
			dictionary.noSearchStringShowFull = true;
			dictionary.searchEnglish("");
			Assert.Equal(20, dictionary.getNumberOfWordsInSearchView());
		}

		[Fact]
		public void DeleteActsOnTheListTheViewShows()
		{
			Dictionary dictionary = Sample();
			dictionary.addWordToWishlist("street", "đường", "noun", "");
			dictionary.searchEnglishWishlist("st");
			Assert.Equal(1, dictionary.getNumberOfWordsInWishlist());
			// The last search was of the wishlist, so only the wishlist loses the entry.
			dictionary.deleteWordFromDictionary("street", "đường", "noun");
			Assert.Equal(0, dictionary.numOfWordsInWishlist);
			Assert.Equal(4, dictionary.numOfWordsInDictionary);

			dictionary.searchEnglish("st");
			// A different type matches nothing, so nothing is removed.
			dictionary.deleteWordFromDictionary("street", "đường", "verb");
			Assert.Equal(4, dictionary.numOfWordsInDictionary);
			dictionary.deleteWordFromDictionary("street", "đường", "noun");
			Assert.Equal(3, dictionary.numOfWordsInDictionary);
			Assert.DoesNotContain(dictionary.dictionary, word => word[0] == "street");
		}
	}
}
