using UnityEngine;

/// <summary>
/// Also runs in the editor, so the global shader keyword matches while editing.
/// </summary>
[ExecuteInEditMode]
public class WaterEdgeBlend : MonoBehaviour {

    void Start() {
        // Ensures that the required texture (_CameraDepthTexture) is not optimized away by unity.
        Camera.main.depthTextureMode = Camera.main.depthTextureMode | DepthTextureMode.Depth;
        bool supportsDepthTextures = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.Depth);

        if (supportsDepthTextures) {
            Shader.EnableKeyword("WATER_EDGEBLEND_ON"); // Enables edge blending.
        }
        else {
            Shader.DisableKeyword("WATER_EDGEBLEND_ON"); // use hard edges.
        }

    }

}
