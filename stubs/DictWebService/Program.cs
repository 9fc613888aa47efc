// Stand-in for the dictionary web service's server, which cannot be had here. It answers the five
// SOAP calls of ViEnDic's DictWebService client on localhost and keeps what it is sent in memory:
// the dictionary submitted last is the one "Update Dictionary" downloads (there is no
// administrator's review step), and uploaded flash card sets are listed and served back by name.
// Start: mono DictWebService.exe [port]; the port is 8765 by default, as ViEnDic's App.config names.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace DictWebServiceStandIn
{
	public class Program
	{
		const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		const string Service = "http://tempuri.org/";

		// What was sent is kept as the XML of its fields and sent back as it came.
		private string lastDictionary = null;
		private SortedDictionary<string, string> flashCardSets = new SortedDictionary<string, string>();

		static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
			start(port);
			Console.WriteLine("Dictionary web service stand-in on http://localhost:" + port + "/DictWebService.asmx");
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>
		/// Serves on a background thread until the returned listener is stopped.
		/// </summary>
		public static HttpListener start(int port)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://localhost:" + port + "/");
			listener.Start();
			Program service = new Program();
			Thread thread = new Thread(delegate()
			{
				try
				{
					while(true)
						service.answer(listener.GetContext());
				}
				catch(Exception) when (!listener.IsListening)
				{
				}
			});
			thread.IsBackground = true;
			thread.Start();
			return listener;
		}

		private void answer(HttpListenerContext context)
		{
			string reply;
			int status = 200;
			try
			{
				XmlDocument request = new XmlDocument();
				request.Load(context.Request.InputStream);
				XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
				names.AddNamespace("soap", Soap);
				XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
				reply = "<" + call.LocalName + "Response xmlns=\"" + Service + "\">" + work(call) + "</" + call.LocalName + "Response>";
			}
			catch(Exception e)
			{
				status = 500;
				reply = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring><detail /></soap:Fault>";
			}
			byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap
				+ "\"><soap:Body>" + reply + "</soap:Body></soap:Envelope>");
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}

		private static XmlElement parameter(XmlElement call, string name)
		{
			XmlElement value = call[name, Service];
			if(value == null)
				throw new ArgumentException("Missing parameter " + name);
			return value;
		}

		/// <summary>
		/// Does the call and gives the inside of its response element.
		/// </summary>
		private string work(XmlElement call)
		{
			switch(call.LocalName)
			{
				case "uploadDictionary":
					Console.WriteLine("Dictionary submitted by " + parameter(call, "hostName").InnerText);
					lastDictionary = parameter(call, "dict").InnerXml;
					return "";
				case "downloadCurentDictionary":
					if(lastDictionary == null)
						throw new InvalidOperationException("No dictionary has been submitted yet.");
					return "<downloadCurentDictionaryResult>" + lastDictionary + "</downloadCurentDictionaryResult>";
				case "uploadFlashcardSet":
					flashCardSets[parameter(call, "name").InnerText] = parameter(call, "set").InnerXml;
					return "";
				case "getListOfFlashCardSets":
					StringBuilder list = new StringBuilder("<getListOfFlashCardSetsResult>");
					foreach(string name in flashCardSets.Keys)
						list.Append("<string>" + SecurityElement.Escape(name) + "</string>");
					return list.Append("</getListOfFlashCardSetsResult>").ToString();
				case "downloadFlashCardSet":
					string set;
					if(!flashCardSets.TryGetValue(parameter(call, "name").InnerText, out set))
						throw new ArgumentException("No flash card set named " + parameter(call, "name").InnerText);
					return "<downloadFlashCardSetResult>" + set + "</downloadFlashCardSetResult>";
				default:
					throw new NotSupportedException("Unknown call " + call.LocalName);
			}
		}
	}
}
