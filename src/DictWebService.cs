/*
 * A SOAP client for the dictionary web service, plus the two data types it exchanges. Each call
 * method passes its own name and its arguments to the inherited Invoke, which builds the request
 * from the method's SoapDocumentMethod attribute and XML-serializes the arguments. The first
 * element of the returned array is the call's result. The Dictionary and FlashCardSet types here
 * carry only the fields that travel over the wire and are separate from the CommonClasses types of
 * the same names.
 */
using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ViEnDic.Viet_Eng_Dict.com
{
	/// <summary>
	/// Client of the dictionary web service, SOAP 1.1 document/literal as a web reference makes
	/// it. Its address is the DictWebServiceUrl setting of ViEnDic.exe.config.
	/// </summary>
	[WebServiceBinding(Name = "DictWebServiceSoap", Namespace = "http://tempuri.org/")]
	public class DictWebService : SoapHttpClientProtocol
	{
		public DictWebService()
		{
			string urlSetting = ConfigurationManager.AppSettings["DictWebServiceUrl"];
			// When the setting is absent, Url keeps the value the base class gives it.
			if(urlSetting != null)
				this.Url = urlSetting;
		}

		[SoapDocumentMethod("http://tempuri.org/downloadCurentDictionary", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public Dictionary downloadCurentDictionary()
		{
			// The string passed to Invoke must stay equal to this method's name, since Invoke
			// finds the method's SOAP attribute through it; results[0] holds the deserialized
			// return value.
			object[] results = this.Invoke("downloadCurentDictionary", new object[0]);
			return (Dictionary)results[0];
		}

		[SoapDocumentMethod("http://tempuri.org/uploadDictionary", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void uploadDictionary(Dictionary dict, string hostName)
		{
			// With the wrapped style each argument becomes an element named after its parameter,
			// so renaming dict or hostName changes the message the service receives.
			this.Invoke("uploadDictionary", new object[] {dict, hostName});
		}

		[SoapDocumentMethod("http://tempuri.org/uploadFlashcardSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void uploadFlashcardSet(FlashCardSet set, string name)
		{
			this.Invoke("uploadFlashcardSet", new object[] {set, name});
		}

		[SoapDocumentMethod("http://tempuri.org/getListOfFlashCardSets", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string[] getListOfFlashCardSets()
		{
			object[] results = this.Invoke("getListOfFlashCardSets", new object[0]);
			return (string[])results[0];
		}

		[SoapDocumentMethod("http://tempuri.org/downloadFlashCardSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public FlashCardSet downloadFlashCardSet(string name)
		{
			object[] results = this.Invoke("downloadFlashCardSet", new object[] {name});
			return (FlashCardSet)results[0];
		}
	}

	/// <summary>
	/// The service's dictionary: the data fields of CommonClasses.Dictionary.
	/// </summary>
	[XmlType(Namespace = "http://tempuri.org/")]
	public class Dictionary
	{
		/// <summary>
		/// XmlSerializer writes these public fields in the order they are declared, and only these;
		/// the display settings of the CommonClasses type have no counterpart here.
		/// </summary>
		public string[][] dictionary;
		public string[][] wishlist;
		public DateTime LastUpdate;
		public int numOfWordsInDictionary;
		public int numOfWordsInWishlist;
	}

	/// <summary>
	/// The service's flash card set: the fields of CommonClasses.FlashCardSet.
	/// </summary>
	[XmlType(Namespace = "http://tempuri.org/")]
	public class FlashCardSet
	{
		public string[][] flashCardSet;
		public bool locked;
		public int numOfWordsInFlashCardSet;
	}
}
