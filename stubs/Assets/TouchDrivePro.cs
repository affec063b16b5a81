// Stand-in for the Racing Game Kit touch drive asset (an outside asset): the touch item base that
// keeps a pressed state and a value, the touch wheel that steers from a drag, the iTDM interface
// and the manager that holds the touch items and the driving options. Nothing is drawn; the host
// sends the pointer events a touch screen would.
using UnityEngine;
using UnityEngine.EventSystems;

namespace RacingGameKit.TouchDrivePro
{
    public interface iTDM
    {
        TouchItemBase[] TouchItems { get; }
        bool EnableDrivingOptions { get; }
        bool EnableAutoThrottle { get; }
        bool UseXAxis { get; }
        bool InvertAxis { get; }
        float SteeringSensitivity { get; }
        bool EnableTouchWheelSteer { get; }
        bool EnableTiltSteer { get; }
    }

    public class TouchDriveProManager : MonoBehaviour, iTDM
    {
        /// <summary>0 wheel, 1 throttle, 2 brake, 3 left, 4 right, 5 to 11 the other buttons, 12 handbrake.</summary>
        public TouchItemBase[] TouchItems { get; set; } = new TouchItemBase[13];
        public bool EnableDrivingOptions { get; set; }
        public bool EnableAutoThrottle { get; set; }
        public bool UseXAxis { get; set; }
        public bool InvertAxis { get; set; }
        public float SteeringSensitivity { get; set; } = 1;
        public bool EnableTouchWheelSteer { get; set; } = true;
        public bool EnableTiltSteer { get; set; }
    }

    public class TouchItemBase : MonoBehaviour
    {
        public bool IsDraggable;
        public RectTransform m_TouchAnywhereRect;

        public bool IsPressed { get; private set; }
        /// <summary>1 while pressed; a wheel gives its steering value from -1 to 1.</summary>
        public float CurrentFloat { get; protected set; }

        protected virtual void Start() { }

        public virtual void OnPointerDown(BaseEventData eventData) { Press(true); }
        public virtual void OnPointerUp(BaseEventData eventData) { Press(false); }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnButtonPressed() { Press(true); }
        public virtual void OnButtonReleased() { Press(false); }

        /// <summary>The stand-in draws nothing, so there is no window to keep the item inside.</summary>
        public void ClampToWindow() { }

        protected virtual void Press(bool pressed)
        {
            IsPressed = pressed;
            CurrentFloat = pressed ? 1 : 0;
        }
    }

    public class TouchWheel : TouchItemBase
    {
        /// <summary>Pixels of horizontal drag for full lock.</summary>
        public float SteerRange = 100;
        float pressX;

        public TouchWheel() { IsDraggable = true; }

        public override void OnPointerDown(BaseEventData eventData)
        {
            base.OnPointerDown(eventData);
            if (eventData is PointerEventData pointer) pressX = pointer.position.x;
        }

        public override void OnDrag(PointerEventData eventData)
        {
            CurrentFloat = Mathf.Clamp((eventData.position.x - pressX) / SteerRange, -1, 1);
        }

        protected override void Press(bool pressed)
        {
            base.Press(pressed);
            CurrentFloat = 0;
        }
    }
}
