/*
 * Keeps objects on the selected layers sharp while the rest of the scene is filtered: Start
 * removes those layers from this camera and creates a child camera that draws only them, over a
 * clear background, into an offscreen texture. OnRenderImage renders that child camera, then hands
 * its texture and the current blur radius to a shared material that filters the frame. StartBlurIn
 * and StartBlurOut tween the radius between 1 and 6 over two seconds; the fade-out restores the
 * culling mask and disables the component once it ends.
 */
using UnityEngine;
using XGameEngine;
using DG.Tweening;
using UnityEngine.Rendering;

public class SceneFocusEffect : MonoBehaviour {

    public float _BlurSize = 1.0f;
    private Material material = null;
    private int originalCullMask;
    private RenderTexture foucusTexture;
    private Camera targetCamera;
    private Camera mainCamera;
    // Use this for initialization
    void Start()
    {
        
        mainCamera = GetComponent<Camera>();

        originalCullMask = mainCamera.cullingMask;
        // Selected layers are drawn only by the focus camera, never twice.
        mainCamera.cullingMask = mainCamera.cullingMask & (~LayerManager.SelectedMask);
        // 临时渲染对象
        foucusTexture = new RenderTexture(mainCamera.pixelWidth, mainCamera.pixelHeight, 32, RenderTextureFormat.ARGB32);

        GameObject newCamera = new GameObject("FocusCamera");
         targetCamera = newCamera.AddComponent<Camera>();
        targetCamera.transform.parent = mainCamera.transform;
        targetCamera.transform.localPosition = Vector3.zero;
        targetCamera.transform.localRotation = Quaternion.identity;
        targetCamera.farClipPlane = mainCamera.farClipPlane;
        targetCamera.nearClipPlane = mainCamera.nearClipPlane;
        targetCamera.orthographic = mainCamera.orthographic;
        // Matches the main camera's clip planes, projection and rect so both renders line up.
        targetCamera.pixelRect = mainCamera.pixelRect;
        targetCamera.fieldOfView = mainCamera.fieldOfView;
        targetCamera.targetTexture = foucusTexture;
        targetCamera.clearFlags = CameraClearFlags.SolidColor;
        // A transparent clear leaves zero alpha in the texture wherever no selected object is
        // drawn.
        targetCamera.backgroundColor = Color.clear;
        targetCamera.cullingMask = LayerManager.SelectedMask; //选中的角色
        material = UnityAllSceneSingleton<ResourcesManager>.Instance.GetAsset<Material>("Common/Materials/Shared/SceneFourcesEffect.mat", true);
    }

    void OnRenderImage(RenderTexture sourceTexture, RenderTexture destTexture)
    {
        // Rendered by hand each frame so the texture is current before the material reads it.
        targetCamera.Render();

        material.SetFloat("_BlurRadius", _BlurSize);
        material.SetTexture("_FocusObject", foucusTexture);      //设置选中目标
        Graphics.Blit(sourceTexture, destTexture, material);       //滤镜开始
    }






    void Update()
    {

    }

    void OnDestroy()
    {
        // The render texture was created with new, so it has to be destroyed explicitly.
        Destroy(foucusTexture);
    }

    public void StartBlurIn()
    {
        enabled = true;
        if (mainCamera != null)
            mainCamera.cullingMask = originalCullMask & (~LayerManager.SelectedMask);
        DOTween.To((value) => { _BlurSize = value; }, 1, 6, 2f).OnComplete(()=> { });
    }



    public void StartBlurOut()
    {
        DOTween.To((value) => { _BlurSize = value; }, 6, 1, 2f).OnComplete(()=> {
            // The mask is restored only once the fade-out tween completes, so selected objects
            // stay out of the main camera until then.
            mainCamera.cullingMask = originalCullMask;

            enabled = false;
        });
    }
}
