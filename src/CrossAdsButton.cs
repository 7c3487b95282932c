using UnityEngine;
using UnityEngine.UI;
using System.Collections;

namespace ZENVOVIK
{
    public class CrossAdsButton : MonoBehaviour
    {
        private RawImage rawImageComponent;
        private WWW wwwText;
        private WWW wwwImage;

        public string baseUrl = "http://crosspromo.example/files/crosslink.php";

        private string targetUrl = string.Empty;
        private string imageUrl = string.Empty;

        void Awake()
        {
            rawImageComponent = GetComponent<RawImage>();

            // Keeps the button invisible until a texture has been assigned, so a failed load never
            // shows an empty image.
            rawImageComponent.enabled = false;
        }

        IEnumerator Start()
        {
            // Load the store id and image URL, then show the image on the button
            wwwText = new WWW(baseUrl);
            yield return wwwText;
            if (wwwText.error != null)
            {
                Debug.Log("There was an error loading the text URL: " + wwwText.error);
                gameObject.SetActive(false);
            }
            else if (wwwText.text != null)
            {
                string[] fields = wwwText.text.Split('#');
                if (fields.Length >= 3)
                {
                    targetUrl = "market://details?id=" + fields[0];
                    imageUrl = fields[2];

                    wwwImage = new WWW(imageUrl);
                    yield return wwwImage;
                    if (wwwImage.error != null)
                    {
                        Debug.Log("There was an error loading the image URL: " + wwwImage.error);
                        gameObject.SetActive(false);
                    }
                    
                    
                    else if ((wwwText != null) && (wwwImage != null))
                    {
                        if (rawImageComponent)
                        {
                            if (wwwImage.isDone)
                            {
                                rawImageComponent.enabled = true;
                                rawImageComponent.texture = wwwImage.texture;
                            }
                        }
                        else
                        {
                            this.gameObject.SetActive(false);
                        }
                        
                        
                    }
                }
                else
                {
                    this.gameObject.SetActive(false);
                }
            }
            else
            {
                this.gameObject.SetActive(false);
            }
            
        }

        public void OnClick()
        {
            Debug.Log("Opening: " + targetUrl);
            // targetUrl stays empty until Start has parsed the text record.
            Application.OpenURL(targetUrl);
        }
    }
}
