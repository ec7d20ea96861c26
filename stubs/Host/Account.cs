/*
 * Stands in for the host program: the account that one plug-in works for.
 */
namespace SunnyUI;

public class Account
{
    public string Code { get; set; }
    public int Id { get; set; }
}
