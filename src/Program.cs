/*
 * Entry point: opens the settings form modally over an empty session.
 */
namespace Obsalin;

using System;

static class Program
{
    [STAThread]
    static void Main()
    {
        new FrmFullAmSetting(new AppSession("", "", new AppSettings())).ShowDialog();
    }
}
