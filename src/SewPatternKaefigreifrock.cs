/*
 * Implements ISewPattern with constant metadata and a calculator panel for the host; each property
 * is computed on read, so the class keeps no state.
 */
using SewCalculator.Shared;
using System;
using System.Windows.Forms;

namespace SewCalculator.Käfigreifrock
{
    public class SewPatternKaefigreifrock : ISewPattern
    {
        //
        // Public Properties (4)

        public string Name
        {
            get 
            {
                return "Käfigreifrock";
            }
        }

        public string Author
        {
            get { return "LorriTec"; }
        }

        public DateTime LastUpdate
        {
            get { return new DateTime(2012, 8, 21); }
        }

        public Version Version
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #region ISewPattern Members

        public UserControl CalculatorControl
        {
            get 
            {
                // Each read constructs a separate ucSewPattern, so two reads never return the same
                // control instance.
                return new ucSewPattern();
            }
        }

        #endregion

    }
}
