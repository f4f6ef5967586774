// Stand-in for the CAD host application: opens a new empty drawing, loads the add-in assemblies
// named on its command line, starts their IExtensionApplication classes, registers their
// [CommandMethod]s and runs the commands typed at "Command: " until the end of input. Its own
// drawing commands are LINE and CIRCLE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Run(args, Console.In, Console.Out);
            return 0;
        }

        public static void Run(IEnumerable<string> addInPaths, TextReader input, TextWriter console)
        {
            var output = new LineWriter(console);
            Editor.Input = input;
            Editor.Output = output;
            var document = Application.DocumentManager.Add(null);
            document.Drawing.ClearChanges();
            var commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase)
            {
                ["LINE"] = ((Action)Line).Method,
                ["CIRCLE"] = ((Action)Circle).Method,
            };
            foreach (var path in addInPaths)
                Load(Assembly.LoadFrom(Path.GetFullPath(path)), commands, output);

            var instances = new Dictionary<Type, object>();
            while (true)
            {
                output.Write(output.AtLineStart ? "Command: " : "\nCommand: ");
                var line = document.Editor.ReadLine();
                if (line == null)
                    break;
                var name = line.Trim();
                if (name.Length == 0)
                    continue;
                if (!commands.TryGetValue(name, out var method))
                {
                    output.WriteLine($"Unknown command \"{name.ToUpperInvariant()}\".");
                    continue;
                }
                Application.SetSystemVariable("CMDNAMES", name.ToUpperInvariant());
                Application.SetSystemVariable("CMDACTIVE", 1);
                try
                {
                    object target = null;
                    if (!method.IsStatic && !instances.TryGetValue(method.DeclaringType, out target))
                        instances[method.DeclaringType] = target = Activator.CreateInstance(method.DeclaringType, true);
                    method.Invoke(target, null);
                }
                catch (TargetInvocationException e)
                {
                    output.WriteLine($"{name} failed: {e.InnerException.GetType().Name}: {e.InnerException.Message}");
                }
                var changes = document.Drawing.DescribeChanges();
                if (changes.Length > 0)
                    output.WriteLine((output.AtLineStart ? "" : "\n") + changes);
                document.Drawing.ClearChanges();
                Application.SetSystemVariable("CMDNAMES", "");
                Application.SetSystemVariable("CMDACTIVE", 0);
            }
            output.WriteLine();
        }

        /// <summary>
        /// Starts the add-in's applications and registers its commands; a type that cannot load
        /// (such as a WPF control where WPF is missing) is skipped.
        /// </summary>
        private static void Load(Assembly assembly, Dictionary<string, MethodInfo> commands, TextWriter output)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            var names = new List<string>();
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            foreach (var type in types)
            {
                if (Loads(() => typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract))
                    ((IExtensionApplication)Activator.CreateInstance(type, true)).Initialize();
                if (!Loads(() => type.GetMethods(all).Length >= 0))
                    continue;
                foreach (var method in type.GetMethods(all))
                    if (Loads(() => method.IsDefined(typeof(CommandMethodAttribute))))
                        foreach (var command in method.GetCustomAttributes<CommandMethodAttribute>())
                        {
                            commands[command.GlobalName] = method;
                            names.Add(command.GlobalName);
                        }
            }
            output.WriteLine($"Loaded {assembly.GetName().Name}: {string.Join(", ", names)}");
        }

        /// <summary>
        /// The host's LINE: one line between two points, in the current space.
        /// </summary>
        private static void Line()
        {
            var editor = Application.DocumentManager.MdiActiveDocument.Editor;
            var first = editor.GetPoint(new PromptPointOptions("\nSpecify first point: "));
            if (first.Status != PromptStatus.OK)
                return;
            var next = editor.GetPoint(new PromptPointOptions("\nSpecify next point: ") { UseBasePoint = true, BasePoint = first.Value });
            if (next.Status != PromptStatus.OK)
                return;
            var ucs = editor.CurrentUserCoordinateSystem;
            Append(new Line(first.Value.TransformBy(ucs), next.Value.TransformBy(ucs)));
        }

        /// <summary>
        /// The host's CIRCLE: a centre point, then a radius, in the plane of the current UCS.
        /// </summary>
        private static void Circle()
        {
            var editor = Application.DocumentManager.MdiActiveDocument.Editor;
            var center = editor.GetPoint(new PromptPointOptions("\nSpecify center point for circle: "));
            if (center.Status != PromptStatus.OK)
                return;
            var radius = editor.GetDistance(new PromptDistanceOptions("\nSpecify radius of circle: "));
            if (radius.Status != PromptStatus.OK)
                return;
            var ucs = editor.CurrentUserCoordinateSystem;
            Append(new Circle { Center = center.Value.TransformBy(ucs), Normal = Vector3d.ZAxis.TransformBy(ucs), Radius = radius.Value });
        }

        private static void Append(Entity entity)
        {
            var database = Application.DocumentManager.MdiActiveDocument.Database;
            using (var transaction = database.TransactionManager.StartTransaction())
            {
                var space = (BlockTableRecord)transaction.GetObject(database.CurrentSpaceId, OpenMode.ForWrite);
                space.AppendEntity(entity);
                transaction.AddNewlyCreatedDBObject(entity, true);
                transaction.Commit();
            }
        }

        private static bool Loads(Func<bool> test)
        {
            try
            {
                return test();
            }
            catch (System.Exception e) when (e is TypeLoadException || e is FileNotFoundException)
            {
                return false;
            }
        }

    /// <summary>
    /// Writes to the console and knows whether the last character ended a line, so that the
    /// command prompt always starts a line of its own.
    /// </summary>
    internal sealed class LineWriter : TextWriter
    {
        private readonly TextWriter m_writer;

        internal LineWriter(TextWriter writer)
        {
            m_writer = writer;
        }

        internal bool AtLineStart { get; private set; } = true;

        public override System.Text.Encoding Encoding
        {
            get { return m_writer.Encoding; }
        }

        public override void Write(char value)
        {
            m_writer.Write(value);
            AtLineStart = value == '\n';
        }
    }
    }
}
