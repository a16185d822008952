namespace Garlavel
{
    using System;

	/// <summary>
	/// The main class.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			String str = "Propriedade" + "Valor da propriedade, teste de dois pontos";
			// The string holds no ':', so the split yields a single element.
			String[] items = str.Split(new char[1] { ':' }, 2);

            str = str ?? "";
		}
	}
}
