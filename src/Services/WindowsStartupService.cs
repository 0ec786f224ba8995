/*
 * Turns launching the agent at user logon on or off by writing or deleting a value under the
 * current user's Run registry key, and reports whether that value is set.
 */
using Microsoft.Win32;

namespace LanneRel.Services;

public sealed class WindowsStartupService
{
    private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
    private const string ValueName = "LanneRel";

    public bool EstaHabilitado()
    {
        using var runKey = Registry.CurrentUser.OpenSubKey(RunKeyPath, writable: false);
        // A missing key, a non-string value or a blank string all count as disabled.
        return runKey?.GetValue(ValueName) is string value && !string.IsNullOrWhiteSpace(value);
    }

    public void Configurar(bool habilitado)
    {
        using var runKey =
            Registry.CurrentUser.OpenSubKey(RunKeyPath, writable: true) ??
            Registry.CurrentUser.CreateSubKey(RunKeyPath, writable: true);

        if (!habilitado)
        {
            runKey.DeleteValue(ValueName, throwOnMissingValue: false);
            return;
        }

        var processPath = Environment.ProcessPath;
        if (string.IsNullOrWhiteSpace(processPath))
        {
            throw new InvalidOperationException("No se pudo determinar la ubicación del ejecutable del agente.");
        }

        // Quotes the path so spaces in it survive, and appends --minimized to the launch command.
        runKey.SetValue(ValueName, $"\"{processPath}\" --minimized", RegistryValueKind.String);
    }
}
