/*
 * Deserializes JSON samples into the printer and job models and checks which properties take their
 * values from the JSON and which keep the models' defaults.
 */
using System.Text.Json;
using LanneRel.Models;
using Xunit;

namespace LanneRel.Tests;

public sealed class ModelTests
{
    [Fact]
    public void PrinterMapsGivenFieldsAndKeepsDefaults()
    {
        var printer = JsonSerializer.Deserialize<RemotePrinter>(
            """{"id_impresora":7,"nombre":"Caja","puerto":9100,"abrir_cajon":1}""")!;

        Assert.Equal(7, printer.IdImpresora);
        Assert.Equal("Caja", printer.Nombre);
        Assert.Equal(9100, printer.Puerto);
        Assert.Equal(1, printer.AbrirCajon);
        // The connection type, paper width, cut flag and title size are absent from the JSON, so
        // these asserts pin the models' initial values.
        Assert.Equal("WINDOWS", printer.TipoConexion);
        Assert.Equal(80, printer.AnchoPapel);
        Assert.Equal(1, printer.CortarPapel);
        Assert.Equal(20, printer.TamanoTitulo);
    }

    [Fact]
    public void JobWithoutContenidoKeepsAnEmptyContent()
    {
        var job = JsonSerializer.Deserialize<PrintJob>("""{"id_impresora":7,"uuid":"a1"}""")!;

        Assert.Equal("a1", job.Uuid);
        // Only non-null is asserted, so a missing contenido must leave some content object rather
        // than null.
        Assert.NotNull(job.Contenido);
    }
}
