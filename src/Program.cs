/*
 * Starts the program by running Form_Main as the main window.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// プログラムの開始点です。
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form_Main());
		}
	}
}
