/*
 * Prints the shared and per-application data folders, registers a licence when exactly three
 * arguments (name, email, licence) validate, then reports whether the stored certificate licenses
 * the application.
 */
using System;
using IxviVel;
using IxviVel.Helpers;

Console.WriteLine("Shared folder: " + CommonFolderHelpers.GetCommonAppDataFolder());
Console.WriteLine("Data folder: " + FileSystemHelper.GetAppDataFolder());
var manager = new IxviVelManager();
// With any other argument count nothing is registered; only an already saved certificate is
// checked.
if (args.Length == 3)
{
    if (manager.ValidateData(args[0], args[1], args[2]))
        manager.RegisterApplication(args[0], args[1], args[2]);
    else
        Console.WriteLine("The licence does not match the name and email.");
}
Console.WriteLine("Licensed: " + manager.IsLicensed);
