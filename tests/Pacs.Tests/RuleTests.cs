/*
 * Exercises SaveFilterDto validation through DataAnnotations, MergeStudiesValidationDto.CanMerge
 * and LockInfo.Expired on small hand-built inputs.
 */
using System.ComponentModel.DataAnnotations;
using Melteria.Pacs;
using Melteria.Pacs.Application.Contracts.Filters;
using Melteria.Pacs.Reporting.WopiCore.Models;

namespace Pacs.Tests;

/// <summary>
/// The rules that the DTOs compute themselves.
/// </summary>
public class RuleTests
{
    [Theory]
    [InlineData("My worklist", "{}", true)]
    [InlineData("ab", "{}", false)]
    [InlineData("My worklist", "", false)]
    public void A_saved_filter_needs_a_name_of_three_or_more_characters_and_its_parameters(string name, string parameters, bool valid)
    {
        var filter = new SaveFilterDto { FilterName = name, FilterParameters = parameters };

        // Passing true validates every property attribute, not only Required. The results list is
        // null because only the outcome is checked.
        Assert.Equal(valid, Validator.TryValidateObject(filter, new ValidationContext(filter), null, true));
    }

    [Fact]
    public void Studies_can_merge_until_a_validation_error_is_added()
    {
        // An empty source list and a null destination still give CanMerge true; only the added
        // error turns it false.
        var validation = new MergeStudiesValidationDto { SourceStudies = [], DestinationStudy = null! };
        Assert.True(validation.CanMerge);

        validation.ValidationErrors.Add("Patients differ");
        Assert.False(validation.CanMerge);
    }

    [Theory]
    [InlineData(31, true)]
    [InlineData(1, false)]
    public void A_lock_expires_after_thirty_minutes(int minutesAgo, bool expired)
    {
        // DateCreated is set in UTC. The cases of 31 and 1 minutes fall on either side of thirty,
        // without testing the exact boundary.
        var lockInfo = new LockInfo { DateCreated = DateTime.UtcNow.AddMinutes(-minutesAgo) };

        Assert.Equal(expired, lockInfo.Expired);
    }
}
