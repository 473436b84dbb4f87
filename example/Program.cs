// Does the host's part for the plug-in: loads the plug-in through MEF and answers one command.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HostStandIn;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Parsers;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

// Printed on standard error, with exit code 2, when the command is unknown or has the wrong number
// of arguments.
const string Usage = "usage: palette | build NAME | check NAME | filter CLASS ARCHITECTURE | discover NAME DRIVER_ITEM | rows NAME | model | targets";

// Only KeyNotFoundException and InvalidOperationException become exit code 1 with a message; any
// other exception is left to propagate.
try
{
    // The constructor composes the plug-in, collects its kinds and schemas, and runs its service
    // builders, so every command below sees the registered services; `using` disposes the
    // container when the try block ends.
    using var host = new PluginHost(Assembly.Load("NationalInstruments.Usrp.SystemDesign.Plugin"));
    // With no arguments, FirstOrDefault yields null, which matches no case and falls to the usage
    // text.
    switch (args.FirstOrDefault())
    {
        // Each `when` guard demands an exact argument count, so "palette x" goes to the default
        // case and returns 2.
        case "palette" when args.Length == 1:
            foreach (var entry in host.Palette())
            {
                Console.WriteLine($"{entry.CatalogName}: {entry.DisplayName} ({entry.ShortName}), icons {string.Join(", ", entry.Icons)}, category {entry.Category.Name}, weight {entry.Weight}");
            }

            break;
        case "build" when args.Length == 2:
            var device = host.Build(args[1]);
            PrintTree(device, "");
            PrintServices(host, device);
            break;
        case "check" when args.Length == 2:
            // Looked up by local name only; the detector is the last ErrorDetector registered for
            // the runtime type of this kind object.
            var fpgaKind = host.Kind("Process.FpgaExternalDevice");
            var detector = host.Services.GetService<ErrorDetector>(fpgaKind.Value.GetType());
            var reporter = new ErrorReporter();
            // The process is built bare, with no values or children, so the check sees only a
            // process of this kind whose name is the argument.
            detector.Check(new Process(fpgaKind.Key, fpgaKind.Value, args[1]), reporter);
            // When this prints, the loop below has nothing to print.
            if (reporter.Warnings.Count == 0)
            {
                Console.WriteLine($"{args[1]}: no warning");
            }

            foreach (var warning in reporter.Warnings)
            {
                // MessageText takes the first string resource provider whose ResourceDictionary
                // metadata equals the message's; if none matches, First throws
                // InvalidOperationException, which ends in exit code 1.
                Console.WriteLine($"{warning.Process.Name}: warning: {host.MessageText(warning.Message)}");
            }

            break;
        case "filter" when args.Length == 3:
            // Each exported filter is asked in turn, with the first argument as device class and
            // the second as operating system architecture.
            foreach (var filter in host.GetExports<IRemoteSystemFilter>())
            {
                var supported = filter.SupportsSystem(new RemoteSystem(args[1], args[2]));
                Console.WriteLine($"{filter.GetType().Name}: {(supported ? "supported" : "not supported")}");
            }

            break;
        case "discover" when args.Length == 3:
            var discovered = host.Build(args[1]);
            // GetService gives null when the process has no KindInfo or nothing is registered, so
            // the throw turns that into exit code 1.
            var changeService = host.GetService<SystemApiResourceChangeService>(discovered)
                ?? throw new InvalidOperationException($"no resource change service is registered for {discovered.Kind}");
            Console.WriteLine($"resource name before: '{discovered.GetValue(UsrpSymbols.UsrpRioResourceName)}'");
            // No back end is passed; the bag holds only DriverItemName0, and
            // DiscoveryModificationContext writes a bag value only when the service asks for that
            // tag, so the before and after lines show whether the value was copied into the
            // resource name.
            changeService.UpdateContent(null, discovered, new PropertyBag { [AttributeTag.DriverItemName0] = args[2] }, new DiscoveryModificationContext());
            Console.WriteLine($"resource name after: '{discovered.GetValue(UsrpSymbols.UsrpRioResourceName)}'");
            break;
        case "rows" when args.Length == 2:
            var target = host.Build(args[1]);
            // Adding the target to a tree sets its Parent, so its SelfAndAncestorContent ends at a
            // system tree rather than at the target alone.
            new SystemTree("System").Add(target);
            var rowService = host.GetService<ISystemDocumentSctContentService>(target)
                ?? throw new InvalidOperationException($"no configuration-table service is registered for {target.Kind}");
            foreach (var row in rowService.CreateRowContents(target, new SystemDocumentSctDataSource()))
            {
                Console.WriteLine($"{row.PathData} (display name {row.PathData.DisplayName})");
            }

            break;
        case "model" when args.Length == 1:
            foreach (var kind in host.Kinds)
            {
                Console.WriteLine($"kind {kind.Key.LocalName} ({kind.Value.GetType().BaseType.Name}) in {kind.Key.NamespaceName}");
            }

            foreach (var schema in host.Schemas)
            {
                Console.WriteLine($"schema {schema.NamespaceName}: version {schema.Version}, oldest compatible {schema.OldestCompatibleVersion}, feature set {schema.FeatureSetName}");
            }

            foreach (var symbols in host.GetExports<SymbolsExport>())
            {
                // The cast below requires every public static field of each symbols export to hold
                // a DynamicPropertySymbol.
                foreach (var field in symbols.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var symbol = (DynamicPropertySymbol)field.GetValue(null);
                    Console.WriteLine($"symbol {symbol.Name}: default '{symbol.DefaultValue}', {(symbol.IsSemantic ? "semantic" : "non-semantic")}");
                }
            }

            var plugin = host.Plugin;
            Console.WriteLine($"assembly version {plugin.GetName().Version}, file version {plugin.GetCustomAttribute<AssemblyFileVersionAttribute>().Version}, informational version {plugin.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion}");
            break;
        case "targets" when args.Length == 1:
            // Only properties typed exactly IEnumerable<UsrpTargetInfo> are listed; GetValue(null)
            // reads them as static properties.
            foreach (var group in typeof(UsrpCatalogItems).GetProperties().Where(p => p.PropertyType == typeof(IEnumerable<UsrpTargetInfo>)))
            {
                Console.WriteLine(group.Name);
                foreach (var info in (IEnumerable<UsrpTargetInfo>)group.GetValue(null))
                {
                    // Each identifier prints as bus type, vendor ID and product ID separated by
                    // colons, and identifiers are joined with ", ".
                    var identifiers = string.Join(", ", info.ProductIdentifiers.Select(i => $"{i.BusType}:{i.VendorId}:{i.ProductId}"));
                    Console.WriteLine($"  {info.CatalogName}: {info.DisplayName} ({info.ShortName}), identifiers {identifiers}");
                }
            }

            break;
        default:
            Console.Error.WriteLine(Usage);
            return 2;
    }

    return 0;
}
catch (Exception e) when (e is KeyNotFoundException or InvalidOperationException)
{
    Console.Error.WriteLine($"error: {e.Message}");
    return 1;
}

// Prints depth-first, indenting each level two spaces deeper than its parent.
static void PrintTree(Process process, string indent)
{
    // A null Kind marks content the builder made itself (connectors, network interfaces, MXI
    // ports); network interfaces have no CatalogName, so they show "none".
    var what = process.Kind != null ? $"kind {process.Kind}, alias {process.Alias}" : $"port, catalog {process.CatalogName?.LocalName ?? "none"}, direction {process.Direction}";
    var mxi = process.MxiConfiguration == null ? "" : $", {process.MxiConfiguration.GetType().Name}";
    Console.WriteLine($"{indent}{process.Name} ({what}{mxi})");
    // Values holds only values that were set, so symbols left at their defaults are not printed.
    foreach (var value in process.Values)
    {
        Console.WriteLine($"{indent}  {value.Key.Name} = '{value.Value}'");
    }

    foreach (var child in process.Children)
    {
        PrintTree(child, indent + "  ");
    }
}

static void PrintServices(PluginHost host, Process device)
{
    // Services are registered per kind type, so the runtime type of the kind object is the lookup
    // key.
    var kind = device.KindInfo.GetType();
    Console.WriteLine($"services for {device.Kind}:");
    if (host.Services.HasChassisContentServices(kind))
    {
        Console.WriteLine("  chassis content services");
    }

    // Services come back in registration order, one line per registration, even when a type is
    // registered twice.
    foreach (var (service, instance) in host.Services.GetServices(kind))
    {
        Console.WriteLine($"  {service.Name}: {instance.GetType().Name}");
        // Only these three service types print details; any other service prints its name alone.
        switch (instance)
        {
            case RequiredSoftwareService software:
                foreach (var package in software.RequiredPackages)
                {
                    Console.WriteLine($"    requires {package.DisplayName} ({package.PackageName}) >= {package.MinimumRequiredVersion}");
                }

                break;
            case ContextHelpProcessService help:
                Console.WriteLine($"    help topic {help.GetTopic(null, device)}, keyword {help.GetKeyword(device)}");
                break;
            case SystemHardwareContentService display:
                Console.WriteLine($"    show alias {display.ShowAlias}, alias font {display.AliasFontSize}, sublabel font {display.SublabelFontSize}, icon {display.IconSize}, icon margin {display.IconMargin}, item height {display.ItemHeight}, bottom spacing {display.BottomSpacing}, show model name {display.ShowModelName}");
                break;
        }
    }
}
