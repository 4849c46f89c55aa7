using System.Collections.Generic;

namespace TeldeNo.Db
{
    /// <summary>A wall record: the wall types found for it and what to create for its doors and windows.</summary>
    public class NewCreateModel
    {
        public List<CItem> item { get; set; } = new List<CItem>();
        public List<string> storeKId { get; set; } = new List<string>();
        public Create door { get; set; } = new Create();
        public Create window { get; set; } = new Create();
        public string csvKid { get; set; }
        public string wallName { get; set; }

        public class Create
        {
            public bool createCheck { get; set; }
            public bool isSelect { get; set; }
        }

        public class CItem
        {
            public string kId { get; set; }
            public List<Params> item { get; set; } = new List<Params>();

            public class Params
            {
                public int wType { get; set; }
                public string wKId { get; set; }
            }
        }
    }
}
