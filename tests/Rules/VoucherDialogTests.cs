/*
 * Drives the voucher dialog at /vouchers through its form: an unknown code and an empty field with
 * no voucher are refused with a message, an empty field removes a kept voucher, and a euro voucher
 * shows its value on the first submit and is applied into the vouchers cookie on the second.
 */
namespace Jalrera.Booking.Blazor.Tests.Rules;

public class VoucherDialogTests : Site
{
    /// <summary>Opens the voucher dialog at /vouchers and, as a visitor does, waits for the venue list behind it.</summary>
    private async Task<IRenderedComponent<App>> OpenDialog()
    {
        var cut = await Open("/vouchers");
        Find(cut, "[data-test^=LocationOption__option__]");
        return cut;
    }

    [Fact]
    public async Task AnUnknownCodeIsRefusedInTheField()
    {
        var cut = await OpenDialog();
        Do(cut, "[data-test=VoucherDialog__input]", e => e.Input("NOPE"));
        Do(cut, "form", e => e.Submit());
        Wait(cut, () => Assert.Contains("This voucher code does not exist", cut.Markup));
        Assert.False(Cookies.ContainsKey("vouchers"));
    }

    [Fact]
    public async Task AnEmptyFieldWithoutAVoucherIsRequired()
    {
        var cut = await OpenDialog();
        Do(cut, "form", e => e.Submit());
        Wait(cut, () => Assert.Contains("This field is required", cut.Markup));
    }

    [Fact]
    public async Task AnEmptyFieldRemovesTheEarlierVoucher()
    {
        await UseVoucher("PERCENT10");
        var cut = await OpenDialog();
        // The selector matches only once the dialog has filled in the kept code, so Do waits for
        // that before clearing it.
        Do(cut, "[data-test=VoucherDialog__input][value=PERCENT10]", e => e.Input(""));
        Do(cut, "form", e => e.Submit());
        Wait(cut, () => Assert.Contains("Voucher removed", cut.Markup));
        // Indexing the cookie throws if it is gone, so removal rewrites the vouchers cookie rather
        // than deleting it.
        Assert.DoesNotContain("PERCENT10", Cookies["vouchers"]);
        Find(cut, "[data-test=Locations__add-voucher]");
    }

    [Fact]
    public async Task AEuroVoucherShowsItsValueBeforeItIsApplied()
    {
        var cut = await OpenDialog();
        Do(cut, "[data-test=VoucherDialog__input]", e => e.Input("EURO25"));
        Do(cut, "form", e => e.Submit());
        Wait(cut, () => Assert.Contains("This voucher gives €25 discount", cut.Markup));
        Assert.False(Cookies.ContainsKey("vouchers"));
        Do(cut, "form", e => e.Submit());
        Find(cut, "[data-test=Locations__voucher-applied]");
        // The quotes make the match the whole stored code.
        Assert.Contains("\"EURO25\"", Cookies["vouchers"]);
    }
}
