/*
 * Drives a "_Grayscale" shader float on this GameObject's MaskableGraphic, in edit mode too.
 * SetMaterial gives the graphic its own material copy, and Update writes the stored value into it
 * every frame.
 */
using UnityEngine;
using UnityEngine.UI;
namespace UnityEngine.UI.Extensions
{
	[AddComponentMenu("UI/Effects/Extensions/UIGrayscaleEffect")]
	[RequireComponent(typeof(RectTransform))]
	[ExecuteInEditMode]
	public class UIGrayscaleEffect : MonoBehaviour
	{
		private float _grayscale;
		private MaterialPropertyBlock m_PropertyBlock;
		private MaskableGraphic mGraphic;

        private void Start()
        {
            m_PropertyBlock = new MaterialPropertyBlock();
            SetMaterial();
        }

        public void SetGrayscale(float value)
		{
			// Clamps to 0..1, so 1.7 is stored as 1; the shader sees it on the next Update.
			_grayscale = Mathf.Clamp01(value);
		}

        public void SetMaterial()
        {
            // get the attached UI Image
            mGraphic = GetComponent<MaskableGraphic>();
            // Copying the material keeps other graphics sharing it unchanged; each call makes a
            // fresh copy.
            if (mGraphic == null)
            {
                Debug.LogError("Please attach component to a Graphical UI component");
            }
            else
                mGraphic.material = new Material(mGraphic.material);
        }

        public void OnValidate()
        {
            SetMaterial();
        }
        
        void Update()
        {
            // Without a graphic, nothing is written.
            if (mGraphic != null)
                mGraphic.material.SetFloat("_Grayscale",_grayscale);
        }
	}
}
