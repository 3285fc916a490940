// Stand-in for the host's plug-in API (Tekla.Structures.Plugins): the base class and attributes
// the plug-in is declared with.
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Plugins
{
    public abstract class DrawingPluginBase
    {
        /// <summary>
        /// The host's value for an int or double setting that is not set.
        /// </summary>
        private const int NotSet = int.MinValue;

        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> input);

        public bool IsDefaultValue(int value)
        {
            return value == NotSet;
        }

        public bool IsDefaultValue(double value)
        {
            return value == NotSet;
        }

        public bool IsDefaultValue(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public class InputDefinition
        {
            private readonly object input;

            internal InputDefinition(object input)
            {
                this.input = input;
            }

            public object GetInput()
            {
                return input;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginAttribute : Attribute
    {
        public PluginAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Names the dialog class the host opens for the plug-in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; private set; }
    }
}
