// Starts Pocket Dragon GO and plays it from commands on standard input, one a line.
var scene = new Scene(!args.Contains("--no-gyro"), "playerprefs.txt");
string line;
while ((line = Console.ReadLine()) != null && scene.Play(line))
{
}
