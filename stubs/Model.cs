// Stand-in for the host's model API (Tekla.Structures, .Model, .Model.Operations): the members
// the plug-in calls, and setup members (Model.Open, Part.Insert, SetReportProperty,
// SetUserProperty) with which a caller fills the model. The model keeps what was inserted.
using System;
using System.Collections.Generic;
using System.Globalization;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures
{
    public class Identifier
    {
        public int ID;

        public Identifier(int id)
        {
            ID = id;
        }
    }

    /// <summary>
    /// The host's advanced options. The stand-in reads them from environment variables of the
    /// same name.
    /// </summary>
    public static class TeklaStructuresSettings
    {
        public static bool GetAdvancedOption(string name, ref string value)
        {
            string found = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(found))
            {
                return false;
            }
            value = found;
            return true;
        }
    }
}

namespace Tekla.Structures.Model
{
    public class Model
    {
        private static string modelPath;
        private static readonly Dictionary<int, ModelObject> objects = new Dictionary<int, ModelObject>();
        private static readonly WorkPlaneHandler workPlaneHandler = new WorkPlaneHandler();

        /// <summary>
        /// Setup: opens the model in this folder, with no objects in it.
        /// </summary>
        public static void Open(string path)
        {
            modelPath = path;
            objects.Clear();
        }

        internal static void Add(ModelObject modelObject)
        {
            modelObject.Identifier = new Identifier(objects.Count + 1);
            objects.Add(modelObject.Identifier.ID, modelObject);
        }

        public bool GetConnectionStatus()
        {
            return modelPath != null;
        }

        public ModelInfo GetInfo()
        {
            return new ModelInfo { ModelPath = modelPath };
        }

        public ModelObject SelectModelObject(Identifier identifier)
        {
            ModelObject found;
            return objects.TryGetValue(identifier.ID, out found) ? found : null;
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return workPlaneHandler;
        }
    }

    public class ModelInfo
    {
        public string ModelPath { get; internal set; }
    }

    public class WorkPlaneHandler
    {
        private TransformationPlane current = new TransformationPlane();

        public TransformationPlane GetCurrentTransformationPlane()
        {
            return current;
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            current = plane;
            return true;
        }
    }

    public class TransformationPlane
    {
        public TransformationPlane()
        {
        }

        public TransformationPlane(CoordinateSystem coordinateSystem)
        {
        }
    }

    public abstract class ModelObject
    {
        private readonly Dictionary<string, object> reportProperties = new Dictionary<string, object>();
        private readonly Dictionary<string, object> userProperties = new Dictionary<string, object>();

        public Identifier Identifier { get; internal set; }

        /// <summary>
        /// Setup: adds the object to the open model, which gives it its identifier.
        /// </summary>
        public bool Insert()
        {
            Model.Add(this);
            return true;
        }

        /// <summary>
        /// Setup: the value the host reports for this property name.
        /// </summary>
        public void SetReportProperty(string name, object value)
        {
            reportProperties[name] = value;
        }

        public bool SetUserProperty(string name, object value)
        {
            userProperties[name] = value;
            return true;
        }

        public bool GetReportProperty(string name, ref string value)
        {
            return Get(reportProperties, name, ref value);
        }

        public bool GetReportProperty(string name, ref double value)
        {
            return Get(reportProperties, name, ref value);
        }

        public bool GetUserProperty(string name, ref string value)
        {
            return Get(userProperties, name, ref value);
        }

        private static bool Get<T>(Dictionary<string, object> properties, string name, ref T value)
        {
            object found;
            if (!properties.TryGetValue(name, out found))
            {
                return false;
            }
            try
            {
                value = (T)Convert.ChangeType(found, typeof(T), CultureInfo.InvariantCulture);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// A part between two points; its solid is the box the two points span.
    /// </summary>
    public class Part : ModelObject
    {
        public Point StartPoint = new Point();
        public Point EndPoint = new Point();

        public Solid GetSolid()
        {
            return new Solid(new Point(Math.Max(StartPoint.X, EndPoint.X), Math.Max(StartPoint.Y, EndPoint.Y), Math.Max(StartPoint.Z, EndPoint.Z)));
        }
    }

    public class Solid
    {
        internal Solid(Point maximumPoint)
        {
            MaximumPoint = maximumPoint;
        }

        public Point MaximumPoint { get; private set; }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        /// <summary>
        /// Shows the prompt in the host's status line; the stand-in writes it out.
        /// </summary>
        public static void DisplayPrompt(string message)
        {
            Console.WriteLine(message);
        }
    }
}
