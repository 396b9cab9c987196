/*
 * Checks that an ApplicationUser fails validation until Name is set, and that the single failure's
 * message is the FieldRequired code name. It then checks that the JSON output keeps Name and
 * UserName but drops the identity security fields.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Shared.Domain.Identity;

namespace Shared.Domain.Tests;

public class ApplicationUserTests
{
    [Fact]
    public void UserRequiresANameAndSerializesWithoutSecurityFields()
    {
        var user = new ApplicationUser { UserName = "office1", SecurityStamp = "stamp", PasswordHash = "hash", ConcurrencyStamp = "concurrency" };
        var results = new List<ValidationResult>();
        Assert.False(Validator.TryValidateObject(user, new ValidationContext(user), results, validateAllProperties: true));
        Assert.Equal("FieldRequired", Assert.Single(results).ErrorMessage);

        user.Name = "Office One";
        // Assigning a fresh list keeps the earlier failure out of this second run.
        Assert.True(Validator.TryValidateObject(user, new ValidationContext(user), results = [], validateAllProperties: true));

        var json = JsonSerializer.Serialize(user);
        Assert.Contains("\"Name\":\"Office One\"", json);
        Assert.Contains("\"UserName\":\"office1\"", json);
        // Each name is searched as a quoted JSON key, so a value that merely contains the text
        // does not count.
        foreach (var hidden in new[] { "SecurityStamp", "NormalizedEmail", "NormalizedUserName", "ConcurrencyStamp", "PasswordHash", "TwoFactorEnabled", "AccessFailedCount" })
            Assert.DoesNotContain($"\"{hidden}\"", json);
    }
}
