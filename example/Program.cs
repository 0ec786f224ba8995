// Maps the server's printers or one print job from a JSON file, or turns start with Windows on or off.
// Usage: printers FILE | job FILE | startup on|off
using System.Text.Json;
using LanneRel.Models;
using LanneRel.Services;

switch (args[0])
{
    case "printers":
        foreach (var printer in JsonSerializer.Deserialize<List<RemotePrinter>>(File.ReadAllText(args[1]))!)
        {
            Console.WriteLine(JsonSerializer.Serialize(printer));
        }
        break;
    case "job":
        Console.WriteLine(JsonSerializer.Serialize(JsonSerializer.Deserialize<PrintJob>(File.ReadAllText(args[1]))));
        break;
    case "startup":
        var settings = new AgentSettings { StartWithWindows = args[1] == "on" };
        var service = new WindowsStartupService();
        service.Configurar(settings.StartWithWindows);
        Console.WriteLine(service.EstaHabilitado());
        break;
}
