using System;

// The game's start: MainMenu first, then one typed command a line until "quit" or the input ends.
var player = new Player();
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    string answer = player.Run(line);
    if (answer.Length > 0) Console.WriteLine(answer);
}
