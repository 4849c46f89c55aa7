// Stand-in for the user/wall-type web service the add-in reached through its service references
// (ServiceReference3, ServiceReference5), which can't be had. It serves the user's wall records
// from a local JSON file whose path is the setting TELDENO_USERAPI (README); default
// C:\ProgramData\TeldeNo\UserApi.json. File format: { "data": { "items": [ { "keyId": <element id>,
// "w": [ { "kName": "...", "wT": <wall type id>, "Parameter": [ { "keyId": "..." } ] } ] } ] } }
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo.Api.Api_Object
{
    public static class UserApi
    {
        public static string DataFile =>
            Environment.GetEnvironmentVariable("TELDENO_USERAPI") is string s && s != "" ? s : @"C:\ProgramData\TeldeNo\UserApi.json";

        /// <summary>All the user's wall records, read afresh from the data file on each call.</summary>
        public static UserApiObject GetAll() => JsonConvert.DeserializeObject<UserApiObject>(File.ReadAllText(DataFile));
    }

    public class UserApiObject
    {
        public UserData data { get; set; } = new UserData();

        public class UserData
        {
            public List<ItemWallR> items { get; set; } = new List<ItemWallR>();

            public class ItemWallR
            {
                [JsonProperty("keyId")] public long keyIdValue { get; set; }
                [JsonIgnore] public ElementId keyId => new ElementId(keyIdValue);
                public List<Parameter> w { get; set; } = new List<Parameter>();

                public class Key
                {
                    public string keyId { get; set; }
                }

                /// <summary>Holds the member named like the record type (a type can't declare a member of its own name).</summary>
                public class ParameterKeys
                {
                    public List<Key> Parameter { get; set; } = new List<Key>();
                }

                public class Parameter : ParameterKeys
                {
                    public string kName { get; set; }
                    [JsonProperty("wT")] public long wTId { get; set; }
                    [JsonIgnore] public ElementId wT => new ElementId(wTId);
                }
            }
        }
    }
}
