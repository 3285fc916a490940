using System.Collections.Generic;
using DrawingPartMark = cs_net_lib.Drawings.DrawingPartMark;

namespace CS_Parts_marking_Net_m049
{
    /// <summary>
    /// What the dialog shows and stores for each item of a part mark.
    /// </summary>
    public static class Drawings
    {
        /// <summary>
        /// CSLocalization keys, except NewLine's, which is shown as it is.
        /// </summary>
        private static readonly Dictionary<DrawingPartMark.AttributePartTypes, string> translations = new Dictionary<DrawingPartMark.AttributePartTypes, string>
        {
            { DrawingPartMark.AttributePartTypes.PartPosition, "partPosition" },
            { DrawingPartMark.AttributePartTypes.AssemblyPosition, "assemblyPosition" },
            { DrawingPartMark.AttributePartTypes.Profile, "profile" },
            { DrawingPartMark.AttributePartTypes.Material, "material" },
            { DrawingPartMark.AttributePartTypes.Name, "name" },
            { DrawingPartMark.AttributePartTypes.Class, "class" },
            { DrawingPartMark.AttributePartTypes.Finish, "finish" },
            { DrawingPartMark.AttributePartTypes.Phase, "phase" },
            { DrawingPartMark.AttributePartTypes.Length, "length" },
            { DrawingPartMark.AttributePartTypes.Size, "size" },
            { DrawingPartMark.AttributePartTypes.Symbol, "symbol" },
            { DrawingPartMark.AttributePartTypes.UDA, "UserDefinedProperty" },
            { DrawingPartMark.AttributePartTypes.Text, "text" },
            { DrawingPartMark.AttributePartTypes.Template, "template" },
            { DrawingPartMark.AttributePartTypes.NewLine, "New line" }
        };

        /// <summary>
        /// The item's code in a mark string.
        /// </summary>
        public static int GetPartCodeValue(DrawingPartMark.AttributePartTypes type)
        {
            return (int)type;
        }

        /// <summary>
        /// The key of the item's name; a code that is no item gives its number.
        /// </summary>
        public static string GetPartTranslationValue(DrawingPartMark.AttributePartTypes type)
        {
            string key;
            return translations.TryGetValue(type, out key) ? key : GetPartCodeValue(type).ToString();
        }
    }
}
