// Stand-in for Unity's UI (UnityEngine.UI), its events (UnityEngine.Events) and event triggers
// (UnityEngine.EventSystems): the state the scripts read and write, nothing drawn. A button's
// listeners run when the host or a test calls Press; a UnityEvent keeps persistent calls (wired
// by the host, like the scene's Inspector wiring) that Instantiate points at the copies.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal readonly List<(Object target, string method, object arg)> persistent = new List<(Object, string, object)>();

        /// <summary>Wires a method by name on a target, with an optional fixed argument, as the Inspector does; copies follow the target.</summary>
        public void AddPersistentListener(Object target, string method, object arg = null) { persistent.Add((target, method, arg)); }

        internal UnityEventBase CloneWith(Dictionary<Object, Object> map)
        {
            var e = (UnityEventBase)Activator.CreateInstance(GetType(), true);
            foreach (var p in persistent) e.persistent.Add((map.TryGetValue(p.target, out var m) ? m : p.target, p.method, p.arg));
            return e;
        }

        protected void InvokePersistent(object[] args)
        {
            foreach (var p in persistent.ToList())
            {
                if (p.target == null) continue;
                var call = p.arg != null ? new[] { p.arg } : args;
                var m = p.target.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                    .Where(x => x.Name == p.method && x.GetParameters().Length <= call.Length).OrderByDescending(x => x.GetParameters().Length).First();
                try { m.Invoke(p.target, call.Take(m.GetParameters().Length).ToArray()); }
                catch (System.Reflection.TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
        }
    }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { calls.Add(call); }
        public void RemoveListener(UnityAction call) { calls.Remove(call); }
        public void Invoke() { InvokePersistent(new object[0]); foreach (var c in calls.ToList()) c(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { calls.Add(call); }
        public void Invoke(T0 arg) { InvokePersistent(new object[] { arg }); foreach (var c in calls.ToList()) c(arg); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour { }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        /// <summary>A click as the player makes it: only an active, interactable, enabled button reacts.</summary>
        public void Press()
        {
            if (interactable && enabled && gameObject.activeInHierarchy) onClick.Invoke();
        }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        bool _isOn;
        public bool isOn
        {
            get { return _isOn; }
            set { if (_isOn == value) return; _isOn = value; onValueChanged.Invoke(value); }
        }
    }

    public class Slider : Selectable
    {
        float _min, _max = 1f, _value;
        public float minValue { get { return _min; } set { _min = value; this.value = _value; } }
        public float maxValue { get { return _max; } set { _max = value; this.value = _value; } }
        /// <summary>
        /// Clamps into the range but raises no event, unlike Unity's Slider, whose onValueChanged
        /// fires when the value changes.
        /// </summary>
        public float value { get { return _value; } set { _value = Mathf.Clamp(value, _min, _max); } }
    }

    public class InputField : Selectable
    {
        /// <summary>
        /// A plain field: assigning it fires no event, unlike Unity's InputField, whose text setter
        /// raises onValueChanged.
        /// </summary>
        public string text = "";
    }

    public class CanvasScaler : Behaviour
    {
        public float matchWidthOrHeight;
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }
    public class PointerEventData : BaseEventData { }
    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick }

    public class EventTrigger : Behaviour
    {
        public class TriggerEvent : UnityEvent<BaseEventData> { }
        public class Entry
        {
            public EventTriggerType eventID;
            public TriggerEvent callback = new TriggerEvent();
        }
        public List<Entry> triggers = new List<Entry>();

        /// <summary>A pointer event as the player makes it (press or release).</summary>
        public void Raise(EventTriggerType type)
        {
            var data = new PointerEventData();
            foreach (var e in triggers.Where(t => t.eventID == type).ToList()) e.callback.Invoke(data);
        }
    }

}
