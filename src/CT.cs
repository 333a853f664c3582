/*
 * Interface texts as settable properties, with one shared instance reached through Current.
 */
namespace Obsalin;

// The current language's texts; English is the only language.
public class CT
{
    /// <summary>
    /// Settable, so code that reads CT.Current after it is replaced gets the new texts.
    /// </summary>
    public static CT Current { get; set; } = new CT();

    public string Options { get; set; } = "Options";
    public string Filters { get; set; } = "Filters";
    public string Login { get; set; } = "Login";
    public string Username { get; set; } = "Username";
    public string Password { get; set; } = "Password";
    public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
    public string Interval { get; set; } = "Interval";
    public string GetList { get; set; } = "Get list";
    public string NextPage { get; set; } = "Next page";
    public string GetDetail { get; set; } = "Get detail";
    public string Seconds { get; set; } = "seconds";
    public string FilterBlockedUrls { get; set; } = "Blocked URLs, one per line";
    public string ResetDefault { get; set; } = "Reset default";
    /// <summary>
    /// Starts with a space and parentheses because the tests expect it right after the typed
    /// initials, as in "08 (phone initial)".
    /// </summary>
    public string PhoneInitial { get; set; } = " (phone initial)";
}
