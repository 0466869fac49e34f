// Stand-in for Unity's UI (UnityEngine.UI) and events (UnityEngine.Events), written from the game
// scripts' calls; not Unity's code. Nothing is drawn: the host prints what these hold.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (var call in listeners.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; }
    }

    public class Button : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }
    }

    /// <summary>The value stays within 0..maxValue; onValueChanged fires when the value changes.</summary>
    public class Slider : Behaviour
    {
        public class SliderEvent : Events.UnityEvent<float> { }

        float current;
        float max = 1f;

        public SliderEvent onValueChanged { get; private set; } = new SliderEvent();

        public float maxValue
        {
            get => max;
            set
            {
                max = value;
                this.value = current;
            }
        }

        public float value
        {
            get => current;
            set
            {
                var kept = value < 0f ? 0f : value > max ? max : value;
                if (kept == current) return;
                current = kept;
                onValueChanged.Invoke(current);
            }
        }
    }
}
