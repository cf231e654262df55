/*
 * Prints two resource strings for the current UI culture, then looks up each command-line argument
 * as a resource key.
 */
using System;
using System.Globalization;
using LOCALIZATION.Properties;

Resources.Culture = CultureInfo.CurrentUICulture;
Console.WriteLine(Resources.Yes);
Console.WriteLine(string.Format(Resources._0__Objects_Selected, 3));
foreach (string key in args)
{
    Console.WriteLine($"{key}: {Resources.ResourceManager.GetString(key)}");
}
