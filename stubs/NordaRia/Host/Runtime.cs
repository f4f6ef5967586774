// Stand-in for the CAD host application's runtime API (NordaRia.Runtime): the add-in entry
// interface and the command registration attribute that the host reads. The real host is not here.
using System;

namespace NordaRia.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();
    }

    [Flags]
    public enum CommandFlags
    {
        Modal = 0,
        UsePickSet = 2,
        NoNewStack = 65536,
    }

    /// <summary>
    /// Marks a method as a command that the host registers under GlobalName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
            : this(null, globalName, CommandFlags.Modal)
        {
        }

        public CommandMethodAttribute(string groupName, string globalName, CommandFlags flags)
        {
            GroupName = groupName;
            GlobalName = globalName;
            Flags = flags;
        }

        public string GroupName { get; }

        public string GlobalName { get; }

        public CommandFlags Flags { get; }
    }
}
