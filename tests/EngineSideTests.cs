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
        Assert.True((Camera.main.depthTextureMode & DepthTextureMode.Depth) != 0);
        Assert.Equal(supported, Shader.IsKeywordEnabled("WATER_EDGEBLEND_ON"));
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
