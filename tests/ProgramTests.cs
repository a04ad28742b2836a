/*
 * Runs module setup twice, draws the scene, and then checks eight sample pixels of the GraphABC
 * picture against expected red, blue, lime, white and black colours.
 */
using System.Drawing;
using L4_2task2;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void DrawsTheCrownFilled()
    {
        Program.InitializeModules();
        Program.InitializeModules();
        Program.DrawScene();
        foreach (var (x, y, c) in new[] { (320, 100, Color.Red), (320, 50, Color.Red), (80, 100, Color.Blue), (180, 340, Color.Blue),
            (560, 100, Color.Lime), (460, 340, Color.Lime), (320, 400, Color.White), (320, 350, Color.Black) })
            Assert.Equal(c.ToArgb(), GraphABC.GraphABC.Picture.GetPixel(x, y).ToArgb());
    }
}
