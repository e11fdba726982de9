/*
 * Runs the assembly's entry point with each case's arguments, captures what it writes to the
 * console, and checks one vector of one script against the expected numbers. The printed values
 * are rounded to two places, so the expected numbers can match exactly.
 */
using Xunit;

public class SceneTests
{
    [Theory]
    [InlineData("1", "PlayerControllerX", "position", 0, 0, 15)]
    [InlineData("2 1 0 0", "PlayerControllerX", "forward", 0, -1, 0)]
    [InlineData("2 0 1 0", "PlayerControllerX", "forward", 1, 0, 0)]
    [InlineData("2 0 0 1", "PlayerControllerX", "up", -1, 0, 0)]
    [InlineData("1", "FollowPlayerX", "position", 0, 1.5, 1.59)]
    [InlineData("1", "FollowPlayerX", "forward", 0, -0.11, 0.99)]
    [InlineData("1", "PropellerSpin", "up", 0.98, 0.17, 0)]
    [InlineData("2", "ObstaclePlane", "position", -40, 0, 0)]
    [InlineData("9", "RotatingPlane", "position", 0, 0, 0)]
    [InlineData("9", "RotatingPlane", "forward", 0, 0, 1)]
    public void EachScriptDoesItsJob(string arguments, string script, string vector, double x, double y, double z)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(SceneTests).Assembly.EntryPoint.Invoke(null, [arguments.Split(' ')]);

        var line = output.ToString().Split('\n').Single(l => l.StartsWith(script + ":"));
        // From "position <0.00, 0.00, 15.00> forward ...", the text between "position <" and ">"
        // splits into 0, 0 and 15.
        var numbers = line.Split(vector + " <")[1].Split('>')[0].Split(", ").Select(double.Parse);
        Assert.Equal(new[] { x, y, z }, numbers);
    }
}
