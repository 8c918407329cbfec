/*
 * Example host: does the host program's part for the plug-in and no more. It creates the sew
 * pattern, uses it only through ISewPattern and shows its calculator panel in a window.
 */
using SewCalculator.Käfigreifrock;
using SewCalculator.Shared;
using System;
using System.Windows.Forms;

namespace SewCalculator.Example
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(CreateWindow(new SewPatternKaefigreifrock()));
        }

        /// <summary>
        /// A window titled with the pattern's metadata, sized to its calculator panel and holding it.
        /// </summary>
        public static Form CreateWindow(ISewPattern pattern)
        {
            UserControl calculator = pattern.CalculatorControl;
            Form window = new Form();
            window.Text = String.Format("{0} {1} - {2}, {3:d}", pattern.Name, pattern.Version, pattern.Author, pattern.LastUpdate);
            window.ClientSize = calculator.Size;
            window.Controls.Add(calculator);
            return window;
        }
    }
}
