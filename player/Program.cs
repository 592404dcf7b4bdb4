using System;

// The game's start: MainMenu first, or the scene named as the argument (as Unity's editor plays the
// open scene), then one typed command a line until "quit" or the input ends.
var player = args.Length > 0 ? new Player(args[0]) : new Player();
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    string answer = player.Run(line);
    if (answer.Length > 0) Console.WriteLine(answer);
}
