using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ViEnDic.Tests
{
	static class Helpers
	{
		/// <summary>
		/// A new working folder holding the shipped ViEnDic.xml, so MainDialog finds it as
		/// .\ViEnDic.xml and never reaches its "Unable to find dictionary!" box.
		/// </summary>
		public static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ViEnDic.xml"), Path.Combine(folder, "ViEnDic.xml"));
			Environment.CurrentDirectory = folder;
			return folder;
		}

		public static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static void Click(object form, string menuItem)
		{
			((MenuItem)Field(form, menuItem)).PerformClick();
		}

		public static void Call(object owner, string method, params object[] args)
		{
			owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
		}
	}
}
