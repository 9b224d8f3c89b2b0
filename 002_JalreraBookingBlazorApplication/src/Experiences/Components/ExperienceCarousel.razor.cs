/*
 * Builds the carousel's list of entries from an optional location video and a list of atmosphere
 * image URLs, then steps through them with wrap-around. OnInitialized fills _contentItems once,
 * mapping each URL to a "Video" or "Image" tag. Previous and Next only move _currentImageIndex,
 * keeping it between 0 and ContentCount - 1 when there is content.
 */
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Common.Abstract;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperienceCarousel : LocalizedComponent
{
    /// <summary>
    /// Keyed by URL, so a duplicate image URL, or an image equal to the video URL, is kept only once.
    /// </summary>
    private Dictionary<string, string> _contentItems = new();

    [Parameter]
    public string LocationVideo { get; set; }

    [Parameter]
    public IReadOnlyList<string> AtmosphereImages { get; set; }

    [Inject]
    private ExperienceLocalizer Localizer { get; set; }

    /// <summary>
    /// Index of the entry currently shown; it is changed only by Previous and Next.
    /// </summary>
    private int _currentImageIndex = 0;
    private int ContentCount => _contentItems.Count;

    protected override void OnInitialized()
    {
        base.OnInitialized();
        if (!string.IsNullOrWhiteSpace(LocationVideo))
        {
            // The video goes in first, ahead of any image, and Add cannot collide because the
            // dictionary is still empty here.
            _contentItems.Add(LocationVideo, "Video");
        }

        if (AtmosphereImages?.Any() == true)
        {
            foreach (var image in AtmosphereImages)
            {
                _contentItems.TryAdd(image, "Image");
            }
        }
    }

    private void Previous()
    {
        if (_currentImageIndex <= 0)
        {
            // Wraps backward: with three entries, index 0 becomes 2.
            _currentImageIndex = ContentCount - 1;
        }
        else
        {
            _currentImageIndex--;
        }
    }

    private void Next()
    {
        if (_currentImageIndex >= ContentCount - 1)
        {
            // Wraps forward: with three entries, index 2 becomes 0.
            _currentImageIndex = 0;
        }
        else
        {
            _currentImageIndex++;
        }
    }
}
