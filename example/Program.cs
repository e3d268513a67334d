// Starts the host: dotnet run --project example -- SCRIPT... then one command a line on standard input.
using System;
using UnityEngine;

Host host = new Host(args);
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null) {
	host.Run(line);
}
