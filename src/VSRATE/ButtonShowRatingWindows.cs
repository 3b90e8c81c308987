/*
 * Toggles the rating window through RateUsManager when clicked, and rewrites the label every frame
 * to match its current visibility.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


namespace TalroDor.VSRATE
{
    public class ButtonShowRatingWindows : MonoBehaviour
    {
        public Text text;

        /// <summary>
        /// Polling keeps the label correct even if the window changes state outside this button.
        /// </summary>
        void Update()
        {
            SetText();
        }
        public void OnClicked()
        {
            // Passing the opposite of the current state makes each click flip visibility.
            RateUsManager.ShowRateUs(!RateUsManager.RateUsIsVisible());
            
        }
        void SetText() 
        {
            if (RateUsManager.RateUsIsVisible())
            {
                text.text = "Hide Rating Windows";

            }
            else 
            {
                text.text = "Show Rating Windows";
            }
            
        }

    }
}
