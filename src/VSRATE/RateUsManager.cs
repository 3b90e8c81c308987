using UnityEngine;

namespace TalroDor.VSRATE
{
    /// <summary>
    /// Shows and hides the scene's rating window through its one instance, set in Awake.
    /// </summary>
    public class RateUsManager : MonoBehaviour
    {
        public GameObject rateUsWindow;

        private static RateUsManager instance;

        private void Awake()
        {
            instance = this;
        }

        public static void ShowRateUs(bool show)
        {
            instance.rateUsWindow.SetActive(show);
        }

        public static bool RateUsIsVisible()
        {
            return instance.rateUsWindow.activeSelf;
        }
    }
}
