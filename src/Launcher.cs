/*
 * Entry point: on an STA thread, hands startup to AppLauncher.Launch.
 */
using System;
using System.Runtime;

internal static class Launcher
{
    [STAThread]
    static void Main()
    {
        AppLauncher.Launch();
    }
}
