/*
 * Runs MainDialog as the main form until it closes.
 */
using System;
using System.Windows.Forms;
using CommonClasses;

namespace ViEnDic
{
	static class Program
	{
		[MTAThread]
		static void Main()
		{
			Application.Run(new MainDialog());	
		}
	}	
}
