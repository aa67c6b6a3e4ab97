using System;
using System.IO;
using System.Xml;
using Maps.Common.Utils.TfsImageMatrix;
using Maps.Plugins.Interfaces.Services.TfsDataReaderService;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Services
{
    /// <summary>
    /// A reader of one kind of node of an imported TFS data file. The helpers read the node's
    /// child elements by name: text as string, Guid, DateTime (ISO 8601), double (invariant), or
    /// a TfsPosition, whose children X, Y, Z (meters), R and T (radians, T the alpha tilt) are each
    /// optional.
    /// </summary>
    public abstract class TfsDataReaderBase
    {
        /// <summary>
        /// False when the node is not one this reader handles, or could not be read.
        /// </summary>
        public abstract bool TryRead(XmlNode xmlNode, ITfsDataReaderContext context);

        /// <summary>
        /// The child's value; throws InvalidDataException when there is no such child.
        /// </summary>
        protected T Read<T>(string name, XmlNode node, ITfsDataReaderContext context)
        {
            XmlElement element = node[name];
            if (element == null)
            {
                throw new InvalidDataException($"{node.LocalName} has no {name}.");
            }
            return (T)Parse(typeof(T), element);
        }

        /// <summary>
        /// The child's value, or defaultValue when there is no such child.
        /// </summary>
        protected T Read<T>(string name, XmlNode node, ITfsDataReaderContext context, T defaultValue)
        {
            XmlElement element = node[name];
            return element == null ? defaultValue : (T)Parse(typeof(T), element);
        }

        /// <summary>
        /// Sets value and returns true when the child is there; a child that is there but cannot be
        /// read throws as Read does.
        /// </summary>
        protected bool TryRead<T>(string name, XmlNode node, ITfsDataReaderContext context, ref T value)
        {
            XmlElement element = node[name];
            if (element == null)
            {
                return false;
            }
            value = (T)Parse(typeof(T), element);
            return true;
        }

        private static object Parse(Type type, XmlElement element)
        {
            string text = element.InnerText.Trim();
            if (type == typeof(string))
            {
                return element.InnerText;
            }
            if (type == typeof(Guid))
            {
                return new Guid(text);
            }
            if (type == typeof(DateTime))
            {
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (type == typeof(double))
            {
                return XmlConvert.ToDouble(text);
            }
            if (type == typeof(TfsPosition))
            {
                return new TfsPosition
                {
                    StagePosition = new Position(
                        ReadLength(element, "X"), ReadLength(element, "Y"), ReadLength(element, "Z"),
                        ReadAngle(element, "R"), ReadAngle(element, "T"))
                };
            }
            throw new NotSupportedException($"{element.LocalName}: values of type {type.Name} are not read.");
        }

        private static Length? ReadLength(XmlElement position, string axis)
        {
            XmlElement element = position[axis];
            return element == null ? (Length?)null : Length.FromMeters(XmlConvert.ToDouble(element.InnerText.Trim()));
        }

        private static Angle? ReadAngle(XmlElement position, string axis)
        {
            XmlElement element = position[axis];
            return element == null ? (Angle?)null : Angle.FromRadians(XmlConvert.ToDouble(element.InnerText.Trim()));
        }
    }
}
