/*
 * Shared program state: a list of forms, and a console logger writing "[type] message" lines.
 */
namespace Obsalin;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

public static class App
{
    public static List<Form> TranslateForms = new List<Form>();

    public static void Debug(string message, string type)
    {
        Console.WriteLine($"[{type}] {message}");
    }
}
