/*
 * Turns start with Windows on, off and off again through the service, reading the state back after
 * each call.
 */
using LanneRel.Services;
using Xunit;

namespace LanneRel.Tests;

public sealed class WindowsStartupServiceTests
{
    [Fact]
    public void ConfigurarTurnsStartWithWindowsOnAndOff()
    {
        var service = new WindowsStartupService();

        service.Configurar(true);
        Assert.True(service.EstaHabilitado());

        service.Configurar(false);
        Assert.False(service.EstaHabilitado());

        // Disabling again, with nothing registered, is no error.
        service.Configurar(false);
        Assert.False(service.EstaHabilitado());
    }
}
