/*
 * Full-screen blur effect: when BlurSize is non-zero, OnRenderImage shrinks the frame to an eighth
 * of its size and runs two rounds of the material's two passes before copying the result out;
 * otherwise it copies the frame unchanged. StartBlurIn enables the component and tweens BlurSize
 * from 0 to 1 over half a second, while StartBlurOut zeroes it and disables the component.
 */
using DG.Tweening;
using UnityEngine;

public class SceneBlur : MonoBehaviour {

    public float BlurSize = 1;
    private Material material;


    private void Start()
    {
        material = new Material(Shader.Find("Custom/GaussianBlur"));
    }

    public void StartBlurIn()
    {
        enabled = true;
        DOTween.To((value) => { BlurSize = value; }, 0, 1, 0.5f).OnComplete(()=>
        {
        });
    }



    public void StartBlurOut()
    {
        BlurSize = 0;
        enabled = false;
    }

    void OnRenderImage(RenderTexture sourceTexture, RenderTexture destTexture)
    {

        if (BlurSize != 0)
        {
            // Integer division: a 1920×1080 source gives a 240×135 buffer.
            float widthMod = sourceTexture.width / 8;
            float heightMod = sourceTexture.height / 8;
            RenderTexture rt = RenderTexture.GetTemporary(
                (int)widthMod, (int)heightMod, 0, sourceTexture.format);

            rt.filterMode = FilterMode.Bilinear;

            Graphics.Blit(sourceTexture, rt);

            // Round 0 blurs with BlurSize and round 1 with BlurSize + 1; each step releases the
            // previous temporary right after reading it, so at most two are held at a time.
            for (int i = 0; i < 2; i++)
            {
                float finalBlurSize = i * 1.0f;
                material.SetFloat("_blurSize", BlurSize + finalBlurSize);

                RenderTexture rt2 = RenderTexture.GetTemporary(
                          (int)widthMod, (int)heightMod, 0, sourceTexture.format);

 
                rt2.filterMode = FilterMode.Bilinear;

                Graphics.Blit(rt, rt2, material, 0);
                RenderTexture.ReleaseTemporary(rt);
                rt = rt2;

                rt2 = RenderTexture.GetTemporary(
                          (int)widthMod, (int)heightMod, 0, sourceTexture.format);
             
                rt2.filterMode = FilterMode.Bilinear;

                Graphics.Blit(rt, rt2, material, 1);
                RenderTexture.ReleaseTemporary(rt);
                rt = rt2;
            }
            Graphics.Blit(rt, destTexture);
            RenderTexture.ReleaseTemporary(rt);
        }
        else
        {
            Graphics.Blit(sourceTexture, destTexture);
        }

    }
}
