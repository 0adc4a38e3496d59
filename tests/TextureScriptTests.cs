/// <summary>
/// Runs the program's entry point with name=value arguments, captures the console output and checks
/// the DrawTexture lines it prints; the last test instead calls FadeOut, FadeIn and Update directly
/// on a TextureScript.
/// </summary>
[TestClass]
public class TextureScriptTests
{
    static string[] Draws(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(Program).Assembly.EntryPoint.Invoke(null, [args]);
        // Only DrawTexture output starts with "Rect", the printed form of the position record.
        return output.ToString().Split('\n').Where(line => line.StartsWith("Rect")).ToArray();
    }

    [TestMethod]
    public void DrawsTexture()
    {
        Assert.AreEqual("Rect { x = 0, y = 0, width = 100, height = 100 } depth 2 alpha 0.5", Draws("isVisibleAtStart=true", "depth=2", "alpha=0.5")[^1]);
        Assert.AreEqual(0, Draws("isVisible=true").Length);
    }

    [TestMethod]
    public void FadesInAtStart()
    {
        var alphas = Draws("isVisibleAtStart=true", "fadeInAtStart=true", "fadeInDelay=0.05", "fadeInSpeed=0.6").Select(line => line.Split(' ')[^1]);
        // The test expects the 0.05 s delay to give three frames at 0, then alpha to rise by 0.6
        // per frame and stop at 1.
        Assert.AreEqual("0 0 0 0.6 1 1", string.Join(" ", alphas.Take(6)));
    }

    [TestMethod]
    public void FadesOnCall()
    {
        var script = new TextureScript { fadeInSpeed = 0.6f };
        script.FadeOut();
        script.Update();
        script.Update();
        Assert.AreEqual(0f, script.alpha);
        // The test expects the later FadeIn to set the direction, so alpha ends at 1.
        script.FadeOut();
        script.FadeIn();
        script.Update();
        script.Update();
        Assert.AreEqual(1f, script.alpha);
    }
}
