/*
 * Renders a numeric stepper with a minus button, a number input and a plus button, kept within
 * MinValue and MaxValue. The parent's Value enters through OnParametersSet into the InternalValue
 * setter. The setter clamps the value and, when ValueChanged has a delegate, writes it back to
 * Value and raises ValueChanged, which gives two-way binding. Button clicks and typed input go
 * through the same setter. The buttons' disabled states read Value, while the input shows
 * InternalValue.
 */
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Common;

namespace Jalrera.Booking.Blazor.Components.Molecules;

public class MidetorNumberInput : ValnovexComponentBase
    {
        private const string MinusIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M6 12H18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

        private const string PlusIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M6 12H12M18 12H12M12 12V6M12 12V18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

        /// <summary>
        /// Added as a valueless attribute to both the wrapper div and the input, so stylesheet
        /// rules keyed on it match those elements.
        /// </summary>
        private const string ScopeAttribute = "b-lm2k221vkk";

        [Parameter]
        public int Value { get; set; }

       /// <summary>
       /// Both bounds default to 0, so if neither is set, ClampValue turns every value into 0.
       /// </summary>
       [Parameter]
       public int MaxValue { get; set; }

        [Parameter]
        public int MinValue { get; set; }
        [Parameter]
    
        public EventCallback<int> ValueChanged { get; set; }

        [Parameter]
    
        public bool DarkMode { get; set; }

        private int _internalValue;

        private int InternalValue
        {
            get =>
                _internalValue;

            set
            {
                // Compares the raw value, not the clamped one. With MaxValue 10 and a current
                // value of 10, setting 12 passes this check, clamps back to 10, and raises
                // ValueChanged with 10.
                if (value != _internalValue)
                {
                    _internalValue = ClampValue(value);
                    // Without a delegate, Value stays as the parent set it.
                    if (ValueChanged.HasDelegate)
                    {
                        Value = _internalValue;
                        ValueChanged.InvokeAsync(_internalValue);
                    }
                }
            }
        }

        protected override void OnParametersSet()
        {
            // Each parameter update sends the parent's Value through the setter. With Min 1 and
            // Max 5, a Value of 8 becomes 5, and 5 is reported back if a listener exists.
            InternalValue = Value;
        }

        private void UpdateValueWithChange(int change)
        {
            // Uses the setter, so a step past a bound is clamped. With Max 5 and the value at 5,
            // the step to 6 becomes 5.
            InternalValue += change;
            // Queues a re-render on the component's dispatcher after the change.
            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// MaxValue is checked first. If MinValue is above MaxValue the result depends on which
        /// side the value is on: with Min 5 and Max 3, 4 becomes 3 but 2 becomes 5.
        /// </summary>
        private int ClampValue( int value)
        {
            if (value > MaxValue)
            {
                return MaxValue;
            }

            if (value < MinValue)
            {
                return MinValue;
            }

            return value;
        }

        /// <summary>
        /// Only an exact match counts, so a value beyond a bound does not disable its button.
        /// </summary>
        private bool IsDisabled(int amount, int checkValue) => amount == checkValue;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // Uses Class directly, not ClassList, so AdditionalClasses is not applied.
            builder.AddAttribute(1, "class", "flex items-center font-black " + Class);
            builder.AddAttribute(2, ScopeAttribute);

            builder.OpenComponent<MidetorIconButton>(3);
            builder.AddComponentParameter(4, "State", IsDisabled(Value, MinValue) ? State.Disabled : State.Default);
            builder.AddComponentParameter(5, "DarkMode", DarkMode);
            builder.AddComponentParameter(6, "Size", Size.Small);
            builder.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create(this, () => UpdateValueWithChange(-1)));
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MidetorIcon>(9);
                content.AddComponentParameter(10, "Icon", MinusIcon);
                // The minus icon is white when disabled and gray when enabled.
                content.AddComponentParameter(11, "Color", IsDisabled(Value, MinValue) ? Color.White : Color.Gray);
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(12, "\n\n    ");

            builder.OpenElement(13, "input");
            builder.AddAttribute(14, "min", MinValue);
            builder.AddAttribute(15, "max", MaxValue);
            builder.AddAttribute(16, "type", "number");
            builder.AddAttribute(17, "class", "numeric-input px-4 py-3 text-center w-16 bg-transparent " + (DarkMode ? "text-white" : "text-black"));
            // DataTest goes on the input, not on the wrapper.
            builder.AddAttribute(18, "data-test", DataTest);
            builder.AddAttribute(19, "value", BindConverter.FormatValue(InternalValue, CultureInfo.InvariantCulture));
            // The onchange binder parses with the invariant culture and assigns through the
            // clamping setter.
            builder.AddAttribute(20, "onchange", EventCallback.Factory.CreateBinder(this, (int value) => InternalValue = value, InternalValue, CultureInfo.InvariantCulture));
            // Marks value as updated by the onchange handler, so the renderer keeps the DOM value
            // in sync.
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(21, ScopeAttribute);
            builder.CloseElement();
            builder.AddMarkupContent(22, "\n\n    ");

            builder.OpenComponent<MidetorIconButton>(23);
            // Unlike minus, this button's enabled state is Active, and it gets no DarkMode.
            builder.AddComponentParameter(24, "State", IsDisabled(Value, MaxValue) ? State.Disabled : State.Active);
            builder.AddComponentParameter(25, "Size", Size.Small);
            builder.AddComponentParameter(26, "OnClick", EventCallback.Factory.Create(this, () => UpdateValueWithChange(1)));
            builder.AddAttribute(27, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MidetorIcon>(28);
                content.AddComponentParameter(29, "Icon", PlusIcon);
                content.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseElement();
        }
    }
