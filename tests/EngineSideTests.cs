/*
 * Checks that water setup prints depth mode Depth with the edge-blend keyword following depth
 * texture support, and that StatusIsSuccess accepts Success but not 0 or Failure.
 */
using GooglePlayGames.BasicApi;
using UnityEngine;
using Xunit;

public class EngineSideTests
{
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void WaterEdgeBlendSetsDepthModeAndKeywordBySupport(bool supported)
    {
        StandInHost.depthTextureSupport = supported;
        Setup.start();
        Assert.Contains("water: depth texture Depth, WATER_EDGEBLEND_ON " + (supported ? "on" : "off"), ScreenPrinter.print());
        // Restores the shared static default so later runs start with support on.
        StandInHost.depthTextureSupport = true;
    }

    [Fact]
    public void OnlyPositiveStatusesAreSuccess()
    {
        Assert.True(CommonTypesUtil.StatusIsSuccess(ResponseStatus.Success));
        Assert.False(CommonTypesUtil.StatusIsSuccess((ResponseStatus)0));
        Assert.False(CommonTypesUtil.StatusIsSuccess(ResponseStatus.Failure));
    }
}
