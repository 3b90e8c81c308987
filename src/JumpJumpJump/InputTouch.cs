/*
 * Turns left mouse presses on non-mobile platforms, or the first touch on mobile, into static
 * press and release events, polled each frame.
 */
using UnityEngine;

namespace TalroDor.JumpJumpJump
{
    public class InputTouch : MonoBehaviour
    {
        public delegate void OnTouchDown();
        /// <summary>
        /// Static, so subscribers need no component reference; each active InputTouch raises it
        /// from its own Update, so two instances report every press twice.
        /// </summary>
        public static event OnTouchDown OnTouchedDown;

        public delegate void OnTouchUp();
        public static event OnTouchUp OnTouchedUp;

        private void Update()
        {
            if (!Application.isMobilePlatform)
            {
                // Because of else-if, a click pressed and released in one frame reports only the
                // press.
                if (Input.GetMouseButtonDown(0))
                {
                    if (OnTouchedDown != null)
                    {
                        OnTouchedDown();
                    }
                }
                else if (Input.GetMouseButtonUp(0))
                {
                    if (OnTouchedUp != null)
                    {
                        OnTouchedUp();
                    }
                }
            }
            else
            {
                if (Application.isMobilePlatform || Application.isEditor)
                {
                    if (Input.touchCount > 0)
                    {
                        // Only the first touch is read; later touches are ignored.
                        switch (Input.GetTouch(0).phase)
                        {
                            case TouchPhase.Began:

                                if (OnTouchedDown != null)
                                {
                                    OnTouchedDown();
                                }
                                break;
                            case TouchPhase.Ended:

                                if (OnTouchedUp != null)
                                {
                                    OnTouchedUp();
                                }
                                break;
                            // Moved, Stationary and Canceled phases raise nothing, so a canceled
                            // touch sends no release.
                            default:
                                break;
                        }
                    }
                }
            }
        }

    }
}
