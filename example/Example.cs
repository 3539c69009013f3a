/*
 * Prints each key's icon size under the culture given as the first argument, or "unknown key",
 * then the sizes of two icons read through typed getters.
 */
using System;
using System.Drawing;
using System.Globalization;
using Properties;

// Usage: Example.exe CULTURE [KEY ...]
static class Example
{
    static void Main(string[] args)
    {
        Resources.Culture = new CultureInfo(args[0]);
        for (int i = 1; i < args.Length; i++)
        {
            // GetObject gives null for an unknown key; casting null is allowed, so the check below
            // reports it.
            var icon = (Bitmap)Resources.ResourceManager.GetObject(args[i], Resources.Culture);
            Console.WriteLine(args[i] + ": " + (icon == null ? "unknown key" : Size(icon)));
        }
        Console.WriteLine("connect: " + Size(Resources.MaterialSymbolsPowerPlugOutlineSharp));
        Console.WriteLine("disconnect: " + Size(Resources.MaterialSymbolsPowerPlugOffOutlineRounded));
    }

    static string Size(Bitmap icon) => icon.Width + "x" + icon.Height;
}
