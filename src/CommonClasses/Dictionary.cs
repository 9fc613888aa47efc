using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace CommonClasses
{
	/// <summary>
	/// The whole dictionary: its entries, the wishlist, the display settings and the search view
	/// that the main window's grid shows. Each entry is {English, Vietnamese, Type, Dialect}; a
	/// Dialect of "" covers both regions. It is saved to ViEnDic.xml with XmlSerializer.
	/// </summary>
	public class Dictionary
	{
		public string[][] dictionary = new string[0][];
		public string[][] wishlist = new string[0][];
		public int numOfWordsInDictionary = 0;
		public int numOfWordsInWishlist = 0;
		public DateTime LastUpdate;

		public bool easyMatch = true;
		public bool sortResults = true;
		public bool noSearchStringShowNothing = false;
		public bool noSearchStringLimit15 = false;
		public bool noSearchStringShowFull = true;
		public bool noSearchStringSortResults = true;
		// -1 is unlimited.
		public int maxDisplayed = -1;
		public string ShowDialect = "Both";
		// The three values ShowDialect takes; being read only, they are not written to the file.
		public readonly string Both = "Both";
		public readonly string North = "North";
		public readonly string South = "South";

		private List<string[]> searchView = new List<string[]>();
		// The search view holds wishlist entries after a wishlist search, so delete acts on the
		// list that the grid shows.
		private bool searchViewIsWishlist = false;

		public void addWordToDictionary(string english, string vietnamese, string type, string dialect)
		{
			dictionary = append(dictionary, new string[]{english, vietnamese, type, dialect});
			numOfWordsInDictionary = dictionary.Length;
		}

		public void addWordToWishlist(string english, string vietnamese, string type, string dialect)
		{
			wishlist = append(wishlist, new string[]{english, vietnamese, type, dialect});
			numOfWordsInWishlist = wishlist.Length;
		}

		internal static string[][] append(string[][] list, string[] word)
		{
			string[][] longer = new string[list.Length + 1][];
			list.CopyTo(longer, 0);
			longer[list.Length] = word;
			return longer;
		}

		/// <summary>
		/// Removes the first entry with that English, Vietnamese and type from the list that the
		/// search view was last filled from.
		/// </summary>
		public void deleteWordFromDictionary(string english, string vietnamese, string type)
		{
			List<string[]> list = new List<string[]>(searchViewIsWishlist ? wishlist : dictionary);
			int i = list.FindIndex(delegate(string[] w) { return w[0] == english && w[1] == vietnamese && w[2] == type; });
			if(i < 0)
				return;
			list.RemoveAt(i);
			if(searchViewIsWishlist)
			{
				wishlist = list.ToArray();
				numOfWordsInWishlist = wishlist.Length;
			}
			else
			{
				dictionary = list.ToArray();
				numOfWordsInDictionary = dictionary.Length;
			}
		}

		public void searchEnglish(string text)
		{
			search(dictionary, 0, text, false);
		}

		public void searchVietnamese(string text)
		{
			search(dictionary, 1, text, false);
		}

		public void searchEnglishWishlist(string text)
		{
			search(wishlist, 0, text, true);
		}

		public void searchVietnameseWishlist(string text)
		{
			search(wishlist, 1, text, true);
		}

		/// <summary>
		/// Fills the search view with the entries whose column begins with the text and whose
		/// dialect fits ShowDialect. An empty text applies the no search string rule instead.
		/// </summary>
		private void search(string[][] list, int column, string text, bool isWishlist)
		{
			searchView.Clear();
			searchViewIsWishlist = isWishlist;
			bool noSearchString = text == "";
			if(noSearchString && noSearchStringShowNothing)
				return;
			string wanted = easyMatch ? simplify(text) : text;
			foreach(string[] word in list)
			{
				if(noSearchString && noSearchStringLimit15 && searchView.Count == 15)
					break;
				if(ShowDialect != Both && word[3] != "" && word[3] != ShowDialect)
					continue;
				string value = easyMatch ? simplify(word[column]) : word[column];
				if(value.StartsWith(wanted, StringComparison.Ordinal))
					searchView.Add(word);
			}
			if(noSearchString ? noSearchStringSortResults : sortResults)
			{
				// OrderBy is stable, so entries with the same text keep their dictionary order.
				searchView = searchView.OrderBy(word => word[column], StringComparer.CurrentCultureIgnoreCase).ToList();
			}
		}

		/// <summary>
		/// Lower case without Vietnamese accent marks, so "Phở" reads as "pho" and "đường" as
		/// "duong".
		/// </summary>
		private static string simplify(string text)
		{
			StringBuilder plain = new StringBuilder();
			foreach(char c in text.ToLower().Normalize(NormalizationForm.FormD))
			{
				if(c == 'đ')
					plain.Append('d');
				else if(CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
					plain.Append(c);
			}
			return plain.ToString();
		}

		public int getNumberOfWordsInSearchView()
		{
			return searchView.Count;
		}

		public string[] getWordInSearchView(int i)
		{
			return searchView[i];
		}

		/// <summary>
		/// The wishlist as the last wishlist search left it in the search view.
		/// </summary>
		public int getNumberOfWordsInWishlist()
		{
			return searchView.Count;
		}

		public string[] getWordInWishlist(int i)
		{
			return searchView[i];
		}
	}
}
