using System.Threading;
using WELROFEN.PivotChartNet;

public class WarmUpTests
{
    /// <summary>A COM client starts the warm-up, polls IsReady, then reads the time and the error;
    /// a second Start starts nothing, so the time stays.</summary>
    [Fact]
    public void Start_warms_up_once()
    {
        IWarmUp warmUp = new WarmUp();
        warmUp.Start();
        var deadline = DateTime.Now.AddMinutes(1);
        while (!warmUp.IsReady() && DateTime.Now < deadline)
            Thread.Sleep(50);
        Assert.True(warmUp.IsReady());
        Assert.Equal("", warmUp.Error());
        int milliseconds = warmUp.Milliseconds();
        Assert.True(milliseconds > 0);

        warmUp.Start();
        Thread.Sleep(300);
        Assert.True(warmUp.IsReady());
        Assert.Equal(milliseconds, warmUp.Milliseconds());
    }
}
