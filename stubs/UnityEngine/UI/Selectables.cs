// Stand-in for the Unity engine (UI): Selectable, Button, Toggle, ToggleGroup, InputField, Slider, Scrollbar, ScrollRect.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    static class Ax
    {
        public static float Get(Vector2 v, int axis) { return axis == 0 ? v.x : v.y; }
        public static Vector2 Set(Vector2 v, int axis, float f) { if (axis == 0) v.x = f; else v.y = f; return v; }
    }

    public struct Navigation
    {
        [Flags] public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }
        public Mode mode { get; set; }
        public static Navigation defaultNavigation { get { return new Navigation { mode = Mode.Automatic }; } }
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        Graphic m_TargetGraphic;
        bool m_Interactable = true;
        Navigation m_Navigation = Navigation.defaultNavigation;
        protected Selectable() { }

        public Navigation navigation { get { return m_Navigation; } set { m_Navigation = value; } }
        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
        // Unity's editor points targetGraphic at the object's Image when the component is made; here that happens on first use.
        public Image image
        {
            get { if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Image>(); return m_TargetGraphic as Image; }
            set { m_TargetGraphic = value; }
        }
        public virtual bool IsInteractable()
        {
            if (!m_Interactable) return false;
            for (var t = transform; t != null; t = t.parent)
            {
                foreach (var g in t.GetComponents<CanvasGroup>())
                {
                    if (!g.enabled) continue;
                    if (!g.interactable) return false;
                    if (g.ignoreParentGroups) return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Unity also marks the pointer as down here and re-evaluates the transition state; this
        /// stub only changes the selection, and only for the left button.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null)
                EventSystem.current.SetSelectedGameObject(gameObject, eventData);
        }
        /// <summary>
        /// These five handlers do nothing in this stub; in Unity they track whether the pointer is
        /// inside, pressed or selected and run the colour, sprite or animation transition of the
        /// target graphic.
        /// </summary>
        public virtual void OnPointerUp(PointerEventData eventData) { }
        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
        public virtual void OnSelect(BaseEventData eventData) { }
        public virtual void OnDeselect(BaseEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        protected Button() { }
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }
        void Press() { if (!IsActive() || !IsInteractable()) return; m_OnClick.Invoke(); }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) Press(); }
    }

    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        Graphic m_Graphic;
        ToggleGroup m_Group;
        bool m_IsOn;
        public ToggleEvent onValueChanged = new ToggleEvent();
        protected Toggle() { }

        public ToggleGroup group { get { return m_Group; } set { SetToggleGroup(value, true); } }
        public bool isOn { get { return m_IsOn; } set { Set(value, true); } }
        public void SetIsOnWithoutNotify(bool value) { Set(value, false); }

        void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
        {
            if (m_Group != null) m_Group.UnregisterToggle(this);
            if (setMemberValue) m_Group = newGroup;
            if (newGroup != null && IsActive()) newGroup.RegisterToggle(this);
            if (newGroup != null && isOn && IsActive()) newGroup.NotifyToggleOn(this);
        }
        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value) return;
            m_IsOn = value;
            if (m_Group != null && IsActive())
            {
                // Unity also requires the group itself to be active and enabled before consulting
                // it; here only this toggle's own IsActive is checked.
                if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff)) { m_IsOn = true; m_Group.NotifyToggleOn(this, sendCallback); }
            }
            PlayEffect();
            if (sendCallback) onValueChanged.Invoke(m_IsOn);
        }
        /// <summary>
        /// The checkmark's alpha is set instantly in this stub, while Unity cross-fades it over a
        /// short time when the toggle's transition is set to fade.
        /// </summary>
        void PlayEffect() { if (m_Graphic != null) m_Graphic.canvasRenderer.SetAlpha(m_IsOn ? 1f : 0f); }
        protected override void OnEnable() { base.OnEnable(); SetToggleGroup(m_Group, false); PlayEffect(); }
        protected override void OnDisable() { SetToggleGroup(null, false); base.OnDisable(); }
        void InternalToggle() { if (!IsActive() || !IsInteractable()) return; isOn = !isOn; }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) InternalToggle(); }
    }

    public class ToggleGroup : UIBehaviour
    {
        bool m_AllowSwitchOff;
        readonly List<Toggle> m_Toggles = new List<Toggle>();
        protected ToggleGroup() { }
        public bool allowSwitchOff { get { return m_AllowSwitchOff; } set { m_AllowSwitchOff = value; } }
        public void NotifyToggleOn(Toggle toggle, bool sendCallback = true)
        {
            if (toggle == null || !m_Toggles.Contains(toggle)) throw new ArgumentException(string.Format("Toggle {0} is not part of ToggleGroup {1}", toggle, this));
            foreach (var t in m_Toggles.ToArray())
            {
                if (t == toggle) continue;
                if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false);
            }
        }
        public void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }
        public void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }
        public bool AnyTogglesOn() { return m_Toggles.Find(x => x.isOn) != null; }
    }

    /// <summary>
    /// No key presses are read in this stub, so the text changes only through the text property;
    /// Unity edits it from keyboard events while the field is focused.
    /// </summary>
    public class InputField : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum CharacterValidation { None, Integer, Decimal, Alphanumeric, Name, EmailAddress }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }

        string m_Text = string.Empty;
        public OnValidateInput onValidateInput;
        protected InputField() { }
        public Text textComponent { get; set; }
        public Graphic placeholder { get; set; }
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public int characterLimit { get; set; }
        public ContentType contentType { get; set; }
        public LineType lineType { get; set; }
        public InputType inputType { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public bool readOnly { get; set; }
        public bool isFocused { get; private set; }
        public int caretPosition { get; set; }
        public char asteriskChar { get; set; } = '*';

        public string text { get { return m_Text; } set { SetText(value, true); } }

        // As in Unity: the validator (onValidateInput, or the character validation) and the limit apply to text set from code too.
        void SetText(string value, bool sendCallback)
        {
            if (text == value) return;
            value = (value ?? "").Replace("\0", string.Empty);
            if (lineType == LineType.SingleLine) value = value.Replace("\n", "").Replace("\t", "");
            if (onValidateInput != null || characterValidation != CharacterValidation.None)
            {
                m_Text = "";
                OnValidateInput validator = onValidateInput ?? Validate;
                int n = characterLimit > 0 ? Math.Min(characterLimit, value.Length) : value.Length;
                for (int i = 0; i < n; i++) { char c = validator(m_Text, m_Text.Length, value[i]); if (c != 0) m_Text += c; }
            }
            else m_Text = characterLimit > 0 && value.Length > characterLimit ? value.Substring(0, characterLimit) : value;
            caretPosition = m_Text.Length;
            if (sendCallback) onValueChanged.Invoke(m_Text);
            UpdateLabel();
        }
        protected char Validate(string text, int pos, char ch)
        {
            switch (characterValidation)
            {
                case CharacterValidation.Integer: return char.IsDigit(ch) || (ch == '-' && pos == 0 && !text.Contains("-")) ? ch : '\0';
                case CharacterValidation.Decimal: return char.IsDigit(ch) || (ch == '-' && pos == 0 && !text.Contains("-")) || (ch == '.' && !text.Contains(".")) ? ch : '\0';
                case CharacterValidation.Alphanumeric: return char.IsLetterOrDigit(ch) && ch < 128 ? ch : '\0';
                case CharacterValidation.Name: return char.IsLetter(ch) || ch == ' ' || ch == '\'' ? ch : '\0';
                case CharacterValidation.EmailAddress: return char.IsLetterOrDigit(ch) || "@.!#$%&'*+-/=?^_`{|}~".IndexOf(ch) >= 0 ? ch : '\0';
            }
            return ch;
        }
        void UpdateLabel()
        {
            if (textComponent != null)
                textComponent.text = inputType == InputType.Password || contentType == ContentType.Password || contentType == ContentType.Pin ? new string(asteriskChar, m_Text.Length) : m_Text;
            if (placeholder != null) placeholder.enabled = string.IsNullOrEmpty(m_Text);
        }
        /// <summary>
        /// Focus starts at once here; Unity's ActivateInputField also returns early when the text
        /// component or its font is missing, and otherwise only flags the field, which gains focus
        /// in its next LateUpdate.
        /// </summary>
        public void ActivateInputField() { if (IsInteractable() && !readOnly) isFocused = true; }
        public void DeactivateInputField() { if (!isFocused) return; isFocused = false; onEndEdit.Invoke(m_Text); }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) ActivateInputField(); }
        public override void OnDeselect(BaseEventData eventData) { DeactivateInputField(); base.OnDeselect(eventData); }
        protected override void OnDisable() { DeactivateInputField(); base.OnDisable(); }
    }

    public class Slider : Selectable, IDragHandler, IInitializePotentialDragHandler
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        [SerializeField] RectTransform m_FillRect;
        [SerializeField] RectTransform m_HandleRect;
        float m_MinValue, m_MaxValue = 1f, m_Value;
        bool m_WholeNumbers;
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        protected Slider() { }
        public RectTransform fillRect { get { return m_FillRect; } set { m_FillRect = value; UpdateVisuals(); } }
        public Direction direction { get; set; }
        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value); } }
        public virtual float value { get { return m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; } set { Set(value); } }
        public float normalizedValue
        {
            get { return Mathf.Approximately(minValue, maxValue) ? 0 : Mathf.InverseLerp(minValue, maxValue, value); }
            set { this.value = Mathf.Lerp(minValue, maxValue, value); }
        }
        protected virtual void Set(float input, bool sendCallback = true)
        {
            float v = Mathf.Clamp(input, minValue, maxValue);
            if (m_WholeNumbers) v = Mathf.Round(v);
            if (m_Value == v) return;
            m_Value = v;
            UpdateVisuals();
            if (sendCallback) onValueChanged.Invoke(v);
        }
        // The fill's anchors follow the value, as in Unity.
        void UpdateVisuals()
        {
            // Only the fill is moved, and the handle rect is never positioned; Unity anchors the
            // handle at the value too, and sets fillAmount instead of anchors when the fill is a
            // filled Image.
            if (m_FillRect == null) return;
            Vector2 min = Vector2.zero, max = Vector2.one;
            int axis = direction == Direction.LeftToRight || direction == Direction.RightToLeft ? 0 : 1;
            bool reverse = direction == Direction.RightToLeft || direction == Direction.TopToBottom;
            if (reverse) min = Ax.Set(min, axis, 1 - normalizedValue); else max = Ax.Set(max, axis, normalizedValue);
            m_FillRect.anchorMin = min; m_FillRect.anchorMax = max;
        }
        /// <summary>
        /// Dragging leaves the value unchanged in this stub; Unity's Slider moves it to the
        /// pointer's position along its axis.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
    }

    public class Scrollbar : Selectable, IBeginDragHandler, IDragHandler, IInitializePotentialDragHandler
    {
        float m_Size = 0.2f;
        protected Scrollbar() { }
        public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); } }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        /// <summary>
        /// Drags do nothing and this stub has no value or onValueChanged; Unity's Scrollbar moves
        /// its handle and value with the pointer.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
    }

    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler
    {
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }
        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        protected ScrollRect() { }
        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public Vector2 velocity { get; set; }
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
        protected RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; } }

        // 0 is the left/bottom end of the content, 1 the right/top end; the content moves by the part of it that is hidden.
        public Vector2 normalizedPosition { get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); } set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); } }
        public float horizontalNormalizedPosition { get { return GetNormalizedPosition(0); } set { SetNormalizedPosition(value, 0); } }
        public float verticalNormalizedPosition { get { return GetNormalizedPosition(1); } set { SetNormalizedPosition(value, 1); } }
        float Hidden(int axis) { return m_Content == null ? 0 : Ax.Get(m_Content.rect.size, axis) - Ax.Get(viewRect.rect.size, axis); }
        float GetNormalizedPosition(int axis)
        {
            if (m_Content == null) return 0;
            float hidden = Hidden(axis);
            float contentMin = Ax.Get(m_Content.anchoredPosition, axis) - Ax.Get(m_Content.rect.size, axis) * Ax.Get(m_Content.pivot, axis);
            float viewMin = -Ax.Get(viewRect.rect.size, axis) * Ax.Get(viewRect.pivot, axis);
            if (hidden <= 0) return contentMin > viewMin ? 1 : 0;
            return (viewMin - contentMin) / hidden;
        }
        void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            float hidden = Mathf.Max(0, Hidden(axis));
            float viewMin = -Ax.Get(viewRect.rect.size, axis) * Ax.Get(viewRect.pivot, axis);
            float contentMin = viewMin - value * hidden;
            var p = m_Content.anchoredPosition;
            float np = contentMin + Ax.Get(m_Content.rect.size, axis) * Ax.Get(m_Content.pivot, axis);
            // The event fires at once in this stub; Unity's ScrollRect also zeroes the velocity on
            // that axis and reports onValueChanged later, from its LateUpdate, once the bounds
            // have changed.
            if (Mathf.Abs(Ax.Get(p, axis) - np) > 0.01f) { m_Content.anchoredPosition = Ax.Set(p, axis, np); onValueChanged.Invoke(normalizedPosition); }
        }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { velocity = Vector2.zero; }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        /// <summary>
        /// The raw pointer delta is added directly; Unity maps the pointer into the viewport's
        /// local space, accepts only the left button and applies elastic or clamped limits to the
        /// content.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (m_Content == null) return;
            var d = eventData.delta;
            if (!horizontal) d.x = 0;
            if (!vertical) d.y = 0;
            if (d == Vector2.zero) return;
            m_Content.anchoredPosition += d;
            onValueChanged.Invoke(normalizedPosition);
        }
    }
}
