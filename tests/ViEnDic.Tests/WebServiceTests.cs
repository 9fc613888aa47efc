using System;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using ViEnDic.Viet_Eng_Dict.com;
using Xunit;

namespace ViEnDic.Tests
{
	public class WebServiceTests : IDisposable
	{
		private HttpListener standIn;
		private DictWebService webService = new DictWebService();

		public WebServiceTests()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			standIn = DictWebServiceStandIn.Program.start(port);
			webService.Url = "http://localhost:" + port + "/DictWebService.asmx";
		}

		public void Dispose()
		{
			standIn.Stop();
		}

		[Fact]
		public void ASubmittedDictionaryIsDownloadedBack()
		{
			// Before anything is uploaded, downloading the current dictionary raises a SOAP fault.
			Assert.Throws<SoapException>(() => webService.downloadCurentDictionary());
			Dictionary dict = new Dictionary();
			dict.dictionary = new[]{new[]{"water", "nước", "noun", ""}, new[]{"spoon", "muỗng", "noun", "South"}};
			dict.wishlist = new[]{new[]{"peanut", "", "noun", ""}};
			dict.numOfWordsInDictionary = 2;
			dict.numOfWordsInWishlist = 1;
			webService.uploadDictionary(dict, "pocket");

			Dictionary downloaded = webService.downloadCurentDictionary();
			// The jagged word arrays must come back with the same rows and fields, including empty
			// and "South" dialect fields.
			Assert.Equal(dict.dictionary, downloaded.dictionary);
			Assert.Equal(dict.wishlist, downloaded.wishlist);
			Assert.Equal(2, downloaded.numOfWordsInDictionary);
		}

		[Fact]
		public void AnUploadedSetIsListedAndDownloaded()
		{
			FlashCardSet set = new FlashCardSet();
			set.flashCardSet = new[]{new[]{"eat", "ăn", "verb", ""}};
			set.locked = true;
			set.numOfWordsInFlashCardSet = 1;
			webService.uploadFlashcardSet(set, "verbs");

			Assert.Equal(new[]{"verbs"}, webService.getListOfFlashCardSets());
			FlashCardSet downloaded = webService.downloadFlashCardSet("verbs");
			Assert.Equal(set.flashCardSet, downloaded.flashCardSet);
			Assert.True(downloaded.locked);
			// Asking for a set never uploaded gives a SOAP fault whose message names that set.
			SoapException unknown = Assert.Throws<SoapException>(() => webService.downloadFlashCardSet("nouns"));
			Assert.Contains("nouns", unknown.Message);
		}
	}
}
