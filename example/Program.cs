// Starts the game: `dotnet run --project example [-- SCENE]`, then one command a line (README).
using System;

var host = new Host(Console.Out);
host.Open(args.Length > 0 ? args[0] : "main");
string line;
while ((line = Console.ReadLine()) != null) host.Run(line);
