/*
 * Stand-in for the host program's plug-in interface (the host and its shared assembly are not
 * here). It holds only the members that the plug-in implements and the host reads.
 */
using System;
using System.Windows.Forms;

namespace SewCalculator.Shared
{
    public interface ISewPattern
    {
        string Name { get; }

        string Author { get; }

        DateTime LastUpdate { get; }

        Version Version { get; }

        UserControl CalculatorControl { get; }
    }
}
