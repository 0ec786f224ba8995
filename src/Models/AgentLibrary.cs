/*
 * Defines the data types the agent passes around: settings, records for printers, diagnostics, log
 * entries, updates and the agent profile, and the remote printer and print job shapes.
 * RemotePrinter and PrintJob bind each property to a snake_case JSON key through JsonPropertyName,
 * so System.Text.Json reads and writes them under those names.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace LanneRel.Models;

/// <summary>
/// Properties are settable so each value can be assigned after construction; ServerUrl starts with
/// a non-empty default, while Code and Token start empty.
/// </summary>
public sealed class AgentSettings
{
    public string ServerUrl { get; set; } = "http://localhost:8081/zalvimex";
    public string Code { get; set; } = string.Empty;
    public string Token { get; set; } = string.Empty;
    public bool StartWithWindows { get; set; }
}

/// <summary>
/// These positional records compare by value, so two instances with the same fields are equal.
/// </summary>
public sealed record PrinterInfo(string Name, bool IsDefault);
public sealed record PrinterDiagnostic(string Nombre, string NombreWindows, string Estado, string Detalle);
public sealed record AgentLogEntry(string Hora, string Nivel, string Mensaje);
public sealed record UpdateInfo(string Version, string UrlDescarga);
public sealed record AgentProfile(int IdPrintServer, int IdSucursal, string Nombre, string Plataforma);

/// <summary>
/// When a JSON object lacks a key, System.Text.Json keeps the initializer value, so a printer sent
/// with only an id still gets AnchoPapel 80, one copy, CortarPapel 1 and the listed font sizes.
/// </summary>
public sealed class RemotePrinter
{
    [JsonPropertyName("id_impresora")] public int IdImpresora { get; set; }
    [JsonPropertyName("nombre")] public string Nombre { get; set; } = string.Empty;
    [JsonPropertyName("nombre_sistema")] public string NombreSistema { get; set; } = string.Empty;
    [JsonPropertyName("tipo_conexion")] public string TipoConexion { get; set; } = "WINDOWS";
    [JsonPropertyName("direccion_impresora")] public string DireccionImpresora { get; set; } = string.Empty;
    /// <summary>
    /// Nullable, so an absent or null port stays null instead of becoming 0.
    /// </summary>
    [JsonPropertyName("puerto")] public int? Puerto { get; set; }
    [JsonPropertyName("ancho_papel")] public int AnchoPapel { get; set; } = 80;
    [JsonPropertyName("copias")] public int Copias { get; set; } = 1;
    [JsonPropertyName("abrir_cajon")] public int AbrirCajon { get; set; }
    [JsonPropertyName("cortar_papel")] public int CortarPapel { get; set; } = 1;
    [JsonPropertyName("pitido")] public int Pitido { get; set; }
    [JsonPropertyName("usar_comandos_escpos")] public int UsarComandosEscpos { get; set; }
    [JsonPropertyName("codigo_pagina")] public int CodigoPagina { get; set; } = 2;
    [JsonPropertyName("tamano_titulo")] public int TamanoTitulo { get; set; } = 20;
    [JsonPropertyName("tamano_datos")] public int TamanoDatos { get; set; } = 10;
    [JsonPropertyName("tamano_detalle")] public int TamanoDetalle { get; set; } = 12;
    [JsonPropertyName("tamano_comentario")] public int TamanoComentario { get; set; } = 10;
    [JsonPropertyName("tamano_totales")] public int TamanoTotales { get; set; } = 14;
    [JsonPropertyName("tamano_pie")] public int TamanoPie { get; set; } = 9;
}

public sealed class PrintJob
{
    [JsonPropertyName("id_impresora")] public int IdImpresora { get; set; }
    [JsonPropertyName("uuid")] public string Uuid { get; set; } = string.Empty;
    [JsonPropertyName("token_proceso")] public string TokenProceso { get; set; } = string.Empty;
    [JsonPropertyName("tipo_documento")] public string TipoDocumento { get; set; } = string.Empty;
    /// <summary>
    /// Starts as an empty PrintContent, so a job whose JSON omits contenido still has a non-null
    /// value.
    /// </summary>
    [JsonPropertyName("contenido")] public PrintContent Contenido { get; set; } = new();
}

/// <summary>
/// Content of a print job; nothing reads a member of it yet.
/// </summary>
public sealed class PrintContent
{
}
