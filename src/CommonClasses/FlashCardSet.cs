namespace CommonClasses
{
	/// <summary>
	/// One flash card set, saved as "&lt;set name&gt;.fc.xml" with XmlSerializer. Each card is
	/// {English, Vietnamese, Type, Dialect}.
	/// </summary>
	public class FlashCardSet
	{
		public string[][] flashCardSet = new string[0][];
		public bool locked = false;
		public int numOfWordsInFlashCardSet = 0;
	}
}
