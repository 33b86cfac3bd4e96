// The start here: the Android host stand-in runs the app and reads commands from the terminal.
using System;
using QuasaBex.Stubs.AndroidHost;

var host = await Host.Start();
Console.WriteLine(Host.Help);
Console.WriteLine(await host.Show());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    Console.WriteLine(await host.Command(line));
}
