// Stand-in for Blazored.FluentValidation's FluentValidationValidator: validates the cascaded
// EditContext's model with the IValidator<T> from DI, on submit and on each field change.
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;

namespace Blazored.FluentValidation;

public class FluentValidationValidator : ComponentBase, IDisposable
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Inject] private IServiceProvider ServiceProvider { get; set; } = default!;

    private EditContext? _context;
    private ValidationMessageStore? _store;

    protected override void OnParametersSet()
    {
        if (EditContext == _context)
            return;
        Dispose();
        _context = EditContext!;
        _store = new ValidationMessageStore(_context);
        _context.OnValidationRequested += OnValidationRequested;
        _context.OnFieldChanged += OnFieldChanged;
    }

    private void OnValidationRequested(object? sender, ValidationRequestedEventArgs e)
    {
        _store!.Clear();
        foreach (var error in Validate())
            _store.Add(_context!.Field(error.PropertyName), error.ErrorMessage);
        _context!.NotifyValidationStateChanged();
    }

    private void OnFieldChanged(object? sender, FieldChangedEventArgs e)
    {
        _store!.Clear(e.FieldIdentifier);
        foreach (var error in Validate())
            if (error.PropertyName == e.FieldIdentifier.FieldName && e.FieldIdentifier.Model == _context!.Model)
                _store.Add(e.FieldIdentifier, error.ErrorMessage);
        _context!.NotifyValidationStateChanged();
    }

    private IEnumerable<global::FluentValidation.Results.ValidationFailure> Validate()
    {
        var model = _context!.Model;
        // With no IValidator<T> registered for the model's type, this stub throws.
        // Blazored.FluentValidation instead also scans loaded assemblies for a validator unless
        // scanning is turned off.
        var validator = (IValidator)ServiceProvider.GetRequiredService(typeof(IValidator<>).MakeGenericType(model.GetType()));
        return validator.Validate(new ValidationContext<object>(model)).Errors;
    }

    public void Dispose()
    {
        if (_context == null)
            return;
        _context.OnValidationRequested -= OnValidationRequested;
        _context.OnFieldChanged -= OnFieldChanged;
        _store?.Clear();
    }
}
