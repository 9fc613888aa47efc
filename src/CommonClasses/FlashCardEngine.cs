using System;
using System.IO;
using System.Xml.Serialization;

namespace CommonClasses
{
	/// <summary>
	/// Keeps the flash card sets as "&lt;set name&gt;.fc.xml" files in the folder that holds
	/// ViEnDic.xml, the current set, and the practice round over it.
	/// </summary>
	public class FlashCardEngine
	{
		// The side options FlashCardLoader sets before a round.
		public bool frontEng, frontViet, frontType, backEng, backViet, backType, shuffleCards;

		private string folder;
		private string curentSetName = null;
		private FlashCardSet curentSet = null;
		private XmlSerializer serializer = new XmlSerializer(typeof(FlashCardSet));

		// The round's cards in the order they are shown, kept apart from the current set so that
		// choosing another set does not change a round under way.
		private string[][] roundCards = new string[0][];
		private int numberRight = 0;
		private int numberAnswered = 0;

		/// <summary>
		/// The folder is found the way MainDialog finds ViEnDic.xml. Backslashes become the
		/// platform's separator, since a folder listing is not mapped like a file path is.
		/// </summary>
		public FlashCardEngine()
		{
			if(File.Exists("\\program files\\viet-eng-dict\\ViEnDic.xml"))
				folder = "\\program files\\viet-eng-dict";
			else if(File.Exists("\\Storage Card\\program files\\viet-eng-dict\\ViEnDic.xml"))
				folder = "\\Storage Card\\program files\\viet-eng-dict";
			else
				folder = ".";
			folder = folder.Replace('\\', Path.DirectorySeparatorChar);
		}

		private string fileOf(string name)
		{
			return Path.Combine(folder, name + ".fc.xml");
		}

		private FlashCardSet read(string name)
		{
			using(StreamReader reader = new StreamReader(fileOf(name)))
				return (FlashCardSet)serializer.Deserialize(reader);
		}

		private void write(string name, FlashCardSet set)
		{
			using(StreamWriter writer = new StreamWriter(fileOf(name)))
				serializer.Serialize(writer, set);
		}

		/// <summary>
		/// The set names, read from the folder each time and sorted.
		/// </summary>
		public string[] getListOfFlashCardSets()
		{
			string[] files = Directory.GetFiles(folder, "*.fc.xml");
			string[] names = new string[files.Length];
			for(int i = 0; i < files.Length; i++)
			{
				string file = Path.GetFileName(files[i]);
				names[i] = file.Substring(0, file.Length - ".fc.xml".Length);
			}
			Array.Sort(names, StringComparer.Ordinal);
			return names;
		}

		/// <summary>
		/// Each set's lock, in the order of getListOfFlashCardSets.
		/// </summary>
		public bool[] getListOfFlashCardSetsLockInfo()
		{
			string[] names = getListOfFlashCardSets();
			bool[] locked = new bool[names.Length];
			for(int i = 0; i < names.Length; i++)
				locked[i] = read(names[i]).locked;
			return locked;
		}

		/// <summary>
		/// Loads the set and makes it current. An unknown or null name leaves no set current.
		/// </summary>
		public bool setCurentFlashCardSet(string name)
		{
			curentSetName = null;
			curentSet = null;
			if(name == null || !File.Exists(fileOf(name)))
				return false;
			curentSet = read(name);
			curentSetName = name;
			return true;
		}

		public string getCurentFlashCardSetName()
		{
			return curentSetName;
		}

		public FlashCardSet getCurentFlashCardSet()
		{
			return curentSet;
		}

		public bool hasFlashCardSet()
		{
			return curentSet != null;
		}

		public bool getFlashCardListLocked()
		{
			return curentSet != null && curentSet.locked;
		}

		public void setFlashCardListLock(bool locked)
		{
			curentSet.locked = locked;
			write(curentSetName, curentSet);
		}

		/// <summary>
		/// A locked set keeps the card for this run only; its file is not written.
		/// </summary>
		public void AddWordToCurentSet(string english, string vietnamese, string type, string dialect)
		{
			curentSet.flashCardSet = Dictionary.append(curentSet.flashCardSet, new string[]{english, vietnamese, type, dialect});
			curentSet.numOfWordsInFlashCardSet = curentSet.flashCardSet.Length;
			if(!curentSet.locked)
				write(curentSetName, curentSet);
		}

		/// <summary>
		/// Writes a new empty set; false when a set of that name exists.
		/// </summary>
		public bool createFlashCardSet(string name)
		{
			if(File.Exists(fileOf(name)))
				return false;
			write(name, new FlashCardSet());
			return true;
		}

		/// <summary>
		/// Starts a round over the current set: nothing answered, the cards in order or shuffled.
		/// </summary>
		public void resetScore()
		{
			numberRight = 0;
			numberAnswered = 0;
			roundCards = curentSet == null ? new string[0][] : (string[][])curentSet.flashCardSet.Clone();
			if(shuffleCards)
			{
				Random random = new Random();
				for(int i = roundCards.Length - 1; i > 0; i--)
				{
					int j = random.Next(i + 1);
					string[] swap = roundCards[i];
					roundCards[i] = roundCards[j];
					roundCards[j] = swap;
				}
			}
		}

		public bool isRoundOver()
		{
			return numberAnswered >= roundCards.Length;
		}

		/// <summary>
		/// The card to answer now, {English, Vietnamese, Type, Dialect}.
		/// </summary>
		public string[] getCurentCard()
		{
			return roundCards[numberAnswered];
		}

		/// <summary>
		/// Counts the current card right or wrong and goes on to the next one.
		/// </summary>
		public void answerCard(bool right)
		{
			if(right)
				numberRight++;
			numberAnswered++;
		}

		public int getNumberRight()
		{
			return numberRight;
		}

		public int getNumberAnswered()
		{
			return numberAnswered;
		}
	}
}
