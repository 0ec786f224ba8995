// Stand-in for the Windows registry off Windows: only what WindowsStartupService calls, held in
// memory for the life of the process.
namespace Microsoft.Win32;

/// <summary>
/// Keeps every key's values in one static dictionary shared by all key objects.
/// </summary>
public enum RegistryValueKind
{
    String = 1,
}

public static class Registry
{
    public static readonly RegistryKey CurrentUser = new("HKEY_CURRENT_USER");
}

public sealed class RegistryKey(string path) : IDisposable
{
    private static readonly Dictionary<string, Dictionary<string, object>> Keys =
        new(StringComparer.OrdinalIgnoreCase);

    private Dictionary<string, object> Values => Keys[path];

    /// <summary>
    /// The writable flag is ignored here, unlike Windows, which throws when writing through a key
    /// opened read-only.
    /// </summary>
    public RegistryKey? OpenSubKey(string name, bool writable)
    {
        return Keys.ContainsKey($@"{path}\{name}") ? new($@"{path}\{name}") : null;
    }

    public RegistryKey CreateSubKey(string subkey, bool writable)
    {
        Keys.TryAdd($@"{path}\{subkey}", new(StringComparer.OrdinalIgnoreCase));
        return new($@"{path}\{subkey}");
    }

    public object? GetValue(string? name)
    {
        return Values.GetValueOrDefault(name ?? "");
    }

    public void SetValue(string? name, object value, RegistryValueKind valueKind)
    {
        Values[name ?? ""] = value;
    }

    public void DeleteValue(string name, bool throwOnMissingValue)
    {
        if (!Values.Remove(name) && throwOnMissingValue)
        {
            throw new ArgumentException("No such value.", nameof(name));
        }
    }

    public void Dispose()
    {
    }
}
