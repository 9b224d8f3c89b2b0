/*
 * Declares interfaces without members for a segment of experiences, its items and the items'
 * groups. Each one either extends a shared field interface or narrows another interface declared
 * here.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Builds on the experiences interface rather than on a field set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetExperiences_Experiences_ExperiencesCollectionSegment : IGetExperiences_Experiences
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetExperiences_Experiences_Items : IExperienceFields
    {
    }

    /// <summary>
    /// Narrows the item interface above, so it carries exactly the experience fields members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetExperiences_Experiences_Items_Experience : IGetExperiences_Experiences_Items
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetExperiences_Experiences_Items_Groups : IExperienceGroupFields
    {
    }

    /// <summary>
    /// Narrows the group interface above in the same way.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetExperiences_Experiences_Items_Groups_ExperienceGroup : IGetExperiences_Experiences_Items_Groups
    {
    }
}
