/*
 * Tests Wave's sample list: CreateDatas fills a flat line from the given start index, and
 * ResetDatas refills the same collection from integers.
 */
using System;
using System.Linq;
using WX;
using Xunit;

public class WaveTests
{
    [Fact]
    public void CreateDatasFillsTheFlatStartLineUpTo1023()
    {
        var wave = new Wave();
        wave.CreateDatas(0);

        // Start index 0 yields 1024 points, X running 0 through 1023.
        Assert.Equal(Enumerable.Range(0, 1024).Select(i => (uint)i), wave.measurments.Select(p => p.X));
        Assert.All(wave.measurments, p => Assert.Equal(8191u, p.Y));

        var late = new Wave();
        late.CreateDatas(1024);
        Assert.Empty(late.measurments);
    }

    [Fact]
    public void ResetDatasRefillsTheChartsCollectionAndKeepsSamplesBeforeANegativeOne()
    {
        var wave = new Wave();
        wave.CreateDatas(0);
        var shown = wave.measurments;

        wave.ResetDatas(new[] { 5, 16383 });
        // The collection object is reused, so anything already holding it sees the new points.
        Assert.Same(shown, wave.measurments);
        Assert.Equal(new uint[] { 0, 1 }, shown.Select(p => p.X));
        Assert.Equal(new uint[] { 5, 16383 }, shown.Select(p => p.Y));

        // -1 fails the conversion to uint after 3 was added, so one point remains.
        Assert.Throws<OverflowException>(() => wave.ResetDatas(new[] { 3, -1, 4 }));
        Assert.Equal(3u, Assert.Single(shown).Y);
    }
}
