using System;
using System.Windows.Forms;

namespace UIDelegateExample
{
    static class Program
    {
        /// <summary>
        /// Takes a text, a percent and the path of an image file: "Hello" 40 picture.png
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: UIDelegateExample.exe TEXT PERCENT IMAGE");
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ExampleForm(args[0], int.Parse(args[1]), args[2]));
        }
    }
}
