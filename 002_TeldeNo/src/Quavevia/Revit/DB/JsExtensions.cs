/*
 * Defines Newtonsoft.Json converters that claim every type through CanConvert and, when reading,
 * yield null in place of the value the reader is on. Writing is left to the serializer's default
 * writer because CanWrite is false. A shared abstract base holds the read and write behaviour. Two
 * subclasses, one generic and one that takes a contract resolver, add only the CanConvert answer
 * of true.
 */
using System;
using Autodesk.Revit.DB;




using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Quavevia.Revit.DB
{
    public static class JsExtensions
    {
        #region JSON

        public class IgnoreUnexpectedArraysConverter<T> : IgnoreUnexpectedArraysConverterBase
        {
            public override bool CanConvert(Type objectType) => true;
        }

        public class IgnoreUnexpectedArraysConverter : IgnoreUnexpectedArraysConverterBase
        {
            readonly IContractResolver resolver;

            public IgnoreUnexpectedArraysConverter(IContractResolver resolver)
                : base() => this.resolver = resolver;

            public override bool CanConvert(Type objectType)
            {
                return true;
            }
        }

        public abstract class IgnoreUnexpectedArraysConverterBase : JsonConverter
        {
            /// <summary>
            /// Returns null whatever the token or objectType, so any member this converter handles
            /// ends up null. existingValue and serializer are not consulted.
            /// </summary>
            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                return null;
            }

            /// <summary>
            /// Reporting false leaves writes to the serializer's default writer instead of
            /// WriteJson.
            /// </summary>
            public override bool CanWrite => false;

            /// <summary>
            /// Not called while CanWrite is false; JsonConverter requires the override.
            /// </summary>
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) { }
        }

        #endregion //JSON

    }
}
