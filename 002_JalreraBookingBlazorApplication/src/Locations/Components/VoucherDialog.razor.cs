/*
 * Shows a modal in which a voucher code is entered, checked against the web API and handed back to
 * the caller. OnInitializedAsync reads the current voucher from VoucherService, seeds the form
 * model and EditContext, and pre-validates any existing code. Users who pass the "IsCheckout"
 * policy see the code read-only with an explanatory text. Everyone else gets an EditForm whose
 * valid submit runs ApplyVouchers, which either closes the modal with a VoucherState or adds a
 * localized error to the code field. The modal is closed through Dialog, which the component
 * reference capture in BuildRenderTree assigns.
 */
namespace Jalrera.Booking.Blazor.Application.Locations.Components;

using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Common.Abstract;
using Common.Extensions;
using Common;
using Flurl;
using GraphQL;
using Models;
using Orders.Services;
using Orders.State;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Molecules;

public class VoucherDialog : LocalizedComponent
{
	[Inject] private ErrorsLocalizer ErrorsLocalizer { get; set; } = null!;

	[Inject] private LocationLocalizer Localizer { get; set; } = null!;

	[Inject] private IWebApiClient WebApiClient { get; init; } = null!;

	[Inject] private VoucherService VoucherService { get; init; } = null!;

	private VoucherModel Model { get; } = new VoucherModel();

	private bool IsLoading { get; set; }

	/// <summary>
	/// Holds the voucher already in effect when the dialog opened. When it is empty, an empty code
	/// is a Required error and the form shows no button; when it is set, an empty submit removes
	/// the voucher.
	/// </summary>
	private string? _originalVoucher;

	private EditContext _editContext = null!;

	private ValidationMessageStore _validationMessageStore = null!;

	private IVoucherValidationFields? _validation;

	/// <summary>
	/// Holds the code from the previous apply. A euro-discount voucher has to be submitted twice
	/// with the same code: on the first submit for "ABC", _lastCode is null, so it is set to "ABC"
	/// and the dialog stays open to show the discount box; the second submit matches and closes.
	/// </summary>
	private string? _lastCode;

	protected override async Task OnInitializedAsync()
	{
		// DisplayVoucher may be null, so the next line falls back to an empty code.
		_originalVoucher = (await VoucherService.GetVoucherState()).DisplayVoucher;
		Model.Code = _originalVoucher ?? string.Empty;
		_editContext = new EditContext(Model);
		_validationMessageStore = new ValidationMessageStore(_editContext);

		// The handler clears the message store on every validation request, so an error from a
		// previous failed apply is removed before the next submit.
		_editContext.OnValidationRequested += OnValidationRequested;
		// A pre-existing code is validated up front so the discount box can render when the dialog
		// opens. _lastCode stays null here, so a pre-validated euro voucher still needs two
		// submits.
		if (!string.IsNullOrEmpty(Model.Code))
		{
			_validation = await ValidateVoucher();
		}
	}

	private async Task ApplyVouchers()
	{
		// Validation only blocks an empty code when no original voucher exists. This branch
		// therefore handles removing an existing voucher, or a whitespace-only code, by returning
		// the service's empty state.
		if (string.IsNullOrWhiteSpace(Model.Code))
		{
			await Dialog.BlazoredModal.CloseAsync(Blazored.Modal.Services.ModalResult.Ok(VoucherService.EmptyState));
			_lastCode = Model.Code;

			return;
		}
		// Setting IsLoading and re-rendering before the remote call shows the spinner and disables
		// the button while the request runs.
		IsLoading = true;
		await InvokeAsync(StateHasChanged);

		_validation = await ValidateVoucher();
		if (_validation.IsValid)
		{

			if (_validation.DiscountType == DiscountType.DiscountEuros && _lastCode != Model.Code)
			{
				_lastCode = Model.Code;
				IsLoading = false;
				return;
			}

			// A missing MaxTicketAmount is stored as 0.
			var state = new VoucherState(Model.Code, _validation.Code, _validation.MaxTicketAmount ?? 0,
				_validation.DiscountValue, _validation.DiscountType, _validation.Issuer);


			await Dialog.BlazoredModal.CloseAsync(Blazored.Modal.Services.ModalResult.Ok(state));
			IsLoading = false;
		}
		else
		{
			// The server's ErrorMessage is used as the suffix of a "validation." localizer key,
			// and the message is attached to the same field the input is bound to.
			_validationMessageStore.Add(new FieldIdentifier(Model, nameof(Model.Code)),
				Localizer[$"validation.{_validation.ErrorMessage}"]);
			IsLoading = false;
		}
		_lastCode = Model.Code;
	}

	private async Task<IVoucherValidationFields> ValidateVoucher()
	{
		var result = await WebApiClient.ValidateVoucher.ExecuteAsync(new ValidateVoucherInput
		{
			Code = Model.Code
		});
		// Returns only the nested validation payload of the GraphQL response.
		return result.Data!.Vouchers.ValidateVoucher;
	}

	private void OnValidationRequested(object? sender, ValidationRequestedEventArgs e)
	{
		_validationMessageStore.Clear();
		// Runs before DataAnnotations-free submit: the Required error applies only when there was
		// no original voucher and nothing was typed.
		if (string.IsNullOrEmpty(_originalVoucher) && string.IsNullOrEmpty(Model.Code))
		{
			_validationMessageStore.Add(new FieldIdentifier(Model, nameof(Model.Code)), ErrorsLocalizer["Required"]);
		}
	}

	/// <summary>
	/// The render tree is built by hand; each sequence number is a fixed constant so the renderer
	/// can diff frames reliably.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MidetorDialog>(0);
		builder.AddComponentParameter(1, "ModalSize", (Size?)Size.Normal);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(dialogBuilder =>
		{
			dialogBuilder.OpenElement(3, "div");
			dialogBuilder.AddAttribute(4, "class", "p-2 flex flex-col gap-2");
			dialogBuilder.OpenComponent<MidetorText>(5);
			dialogBuilder.AddComponentParameter(6, "TextVariant", TextVariant.DialogHeading);
			dialogBuilder.AddComponentParameter(7, "Color", Color.Black);
			dialogBuilder.AddComponentParameter(8, "Class", "w-96");
			dialogBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(titleBuilder =>
			{
				string title = Localizer["VoucherCodeTitle"];
				titleBuilder.AddContent(10, title);
			}));
			dialogBuilder.CloseComponent();
			dialogBuilder.AddMarkupContent(11, "\n\n        ");
			dialogBuilder.OpenComponent<AuthorizeView>(12);
			dialogBuilder.AddComponentParameter(13, "Policy", "IsCheckout");
			dialogBuilder.AddAttribute(14, "Authorized", (RenderFragment<AuthenticationState>)(context => authorizedBuilder =>
			{
				authorizedBuilder.OpenComponent<MidetorTextInput>(15);
				authorizedBuilder.AddComponentParameter(16, "Value", Model.Code);
				authorizedBuilder.AddComponentParameter(17, "Disabled", true);
				authorizedBuilder.AddComponentParameter(18, "DataTest", this.TestId("input", null));
				authorizedBuilder.CloseComponent();
				authorizedBuilder.AddMarkupContent(19, "\n                ");
				authorizedBuilder.OpenComponent<MidetorText>(20);
				authorizedBuilder.AddComponentParameter(21, "TextVariant", TextVariant.Body);
				authorizedBuilder.AddComponentParameter(22, "Color", Color.Black);
				authorizedBuilder.AddComponentParameter(23, "Class", "w-96");
				authorizedBuilder.AddAttribute(24, "ChildContent", (RenderFragment)(infoBuilder =>
				{
					string info = Localizer["ChangeVouchersDisabledWithOrder"];
					infoBuilder.AddContent(25, info);
				}));
				authorizedBuilder.CloseComponent();
			}));
			dialogBuilder.AddAttribute(26, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => notAuthorizedBuilder =>
			{
				// The first render can happen while OnInitializedAsync is still awaiting the
				// voucher state, before _editContext is assigned, so the form is skipped until
				// then.
				if (_editContext != null)
				{
					notAuthorizedBuilder.OpenComponent<EditForm>(27);
					notAuthorizedBuilder.AddComponentParameter(28, "EditContext", _editContext);
					notAuthorizedBuilder.AddComponentParameter(29, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, ApplyVouchers));
					notAuthorizedBuilder.AddComponentParameter(30, "class", "flex flex-col items-start gap-4 w-full");
					notAuthorizedBuilder.AddAttribute(31, "ChildContent", (RenderFragment<EditContext>)(_ => formBuilder => BuildVoucherForm(formBuilder)));
					notAuthorizedBuilder.CloseComponent();
				}
			}));
			dialogBuilder.CloseComponent();
			dialogBuilder.CloseElement();
		}));
		// This capture is what makes Dialog usable in ApplyVouchers.
		builder.AddComponentReferenceCapture(60, value => Dialog = (MidetorDialog)value);
		builder.CloseComponent();
	}

	private void BuildVoucherForm(RenderTreeBuilder formBuilder)
	{
		string placeholder = Localizer["VoucherPlaceholder"];
		// The expression names Model.Code, matching the FieldIdentifier used when messages are
		// added to the store.
		Expression<Func<string>> codeExpression = () => Model.Code;

		formBuilder.OpenComponent<MidetorTextInput>(32);
		formBuilder.AddComponentParameter(33, "Placeholder", placeholder);
		formBuilder.AddComponentParameter(34, "Immediate", true);
		formBuilder.AddComponentParameter(35, "For", codeExpression);
		formBuilder.AddComponentParameter(36, "DataTest", this.TestId("input", null));
		formBuilder.AddComponentParameter(37, "Value", Model.Code);
		// Typing only updates the model. Validation against the API happens solely on submit, so
		// _validation can describe an earlier code.
		formBuilder.AddComponentParameter(38, "ValueChanged", EventCallback.Factory.Create<string>(this, value =>
		{
			Model.Code = value;
		}));
		formBuilder.CloseComponent();

		// With no original voucher and an empty input, neither the discount box nor the submit
		// button is rendered.
		if (string.IsNullOrEmpty(_originalVoucher) && string.IsNullOrEmpty(Model.Code))
		{
			return;
		}

		// The info box appears only for a valid euro-discount result, the same case in which
		// ApplyVouchers pauses for confirmation.
		if (_validation?.IsValid ?? false)
		{
			if (_validation.DiscountType == DiscountType.DiscountEuros)
			{
				formBuilder.OpenElement(39, "div");
				formBuilder.AddAttribute(40, "class", "p-2 bg-zinc-100 justify-start items-start gap-2 inline-flex w-96");
				if (!string.IsNullOrEmpty(_validation.IssuerIcon))
				{
					formBuilder.OpenElement(41, "div");
					formBuilder.AddAttribute(42, "class", "flex-col justify-start inline-flex w-16");
					formBuilder.OpenElement(43, "img");
					formBuilder.AddAttribute(44, "src", _validation.IssuerIcon);
					formBuilder.AddAttribute(45, "alt", _validation.Issuer);
					formBuilder.CloseElement();
					formBuilder.CloseElement();
				}
				formBuilder.OpenComponent<MidetorText>(46);
				formBuilder.AddComponentParameter(47, "TextVariant", TextVariant.BodySmall);
				formBuilder.AddComponentParameter(48, "Color", Color.Black);
				formBuilder.AddAttribute(49, "ChildContent", (RenderFragment)(discountBuilder =>
				{
					// Null discount values fall back to their defaults before formatting.
					string discountInfo = Localizer["VoucherDiscountInfo",
						_validation.DiscountValue.GetValueOrDefault().FormatDiscount(_validation.DiscountType.GetValueOrDefault())];
					discountBuilder.AddContent(50, discountInfo);
				}));
				formBuilder.CloseComponent();
				formBuilder.CloseElement();
			}
		}

		formBuilder.OpenComponent<MidetorButton>(51);
		formBuilder.AddComponentParameter(52, "ButtonVariant", Variant.Primary);
		formBuilder.AddComponentParameter(53, "type", "submit");
		formBuilder.AddComponentParameter(54, "Class", "text-white uppercase italic");
		// Disabling the button while loading keeps a second submit from starting another request.
		formBuilder.AddComponentParameter(55, "disabled", IsLoading);
		formBuilder.AddComponentParameter(56, "DataTest", this.TestId("submit", null));
		formBuilder.AddAttribute(57, "ChildContent", (RenderFragment)(buttonBuilder =>
		{
			if (IsLoading)
			{
				buttonBuilder.OpenComponent<MidetorSpinner>(58);
				buttonBuilder.CloseComponent();
			}
			string applyText = Localizer["ApplyVouchers"];
			buttonBuilder.AddContent(59, applyText);
		}));
		formBuilder.CloseComponent();
	}

	private MidetorDialog Dialog { get; set; } = null!;
}
