/*
 * Renders a radio group of two string options inside a cascading EditContext, then checks its
 * markup and that a change event reports the new value through ValueChanged.
 */
using Jalrera.Booking.Blazor.Components.Atoms;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Jalrera.Booking.Blazor.Tests.Components;

public class MidetorRadioGroupTests : BunitContext
{
    [Fact]
    public void RendersARadioPerOptionAndSetsTheValueOnAClick()
    {
        // The ValueChanged callback writes here, so the last assertion reads what the group
        // reported.
        string? chosen = "a";
        var cut = Render<CascadingValue<EditContext>>(p => p
            .Add(c => c.Value, new EditContext(new object()))
            .AddChildContent<MidetorRadioGroup<string>>(g => g
                .Add(x => x.Options, new Dictionary<string, string> { ["a"] = "Alpha", ["b"] = "Beta" })
                .Add(x => x.Value, chosen)
                .Add(x => x.ValueChanged, (string v) => chosen = v)
                .Add(x => x.For, () => chosen)
                .Add(x => x.Disabled, true)));

        var radios = cut.FindAll("input[type=radio]");
        Assert.Equal(2, radios.Count);
        Assert.Contains("Beta", radios[1].ParentElement!.TextContent);
        // Disabled is passed as true, so every radio must carry the disabled attribute.
        Assert.All(radios, r => Assert.True(r.HasAttribute("disabled")));

        radios[1].Change("b");
        Assert.Equal("b", chosen);
    }
}
