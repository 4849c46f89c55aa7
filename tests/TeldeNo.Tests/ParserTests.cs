using System;
using System.IO;
using System.Linq;
using Xunit;
using TeldeNo;

namespace TeldeNo.Tests
{
    /// <summary>The parameter row parsers and the navigator settings file.</summary>
    public class ParserTests
    {
        private static string Row(int columns, int from, params string[] values)
        {
            var cells = Enumerable.Repeat("", columns).ToArray();
            cells[0] = "ID7";
            for (int i = 0; i < values.Length; i++) cells[from + i] = values[i];
            return string.Join(";", cells);
        }

        [Fact]
        public void UParameterReadsTheLayoutStartingAtColumn83()
        {
            var line = Row(100, 83, "Имя", "Name US", "Name GB", "note", "Name", "Nom", "Jméno", "Nazwa", "Név", "Naam", "Nome", "Nombre", "名前", "이름", "Nome BR", "名称", "名稱");
            var p = new UParameter(line, new UParameterType { Row = 2, Column = 83 });
            Assert.Equal("ID7", p.Id);
            Assert.Equal("Имя", p.Name);
            Assert.Equal(new[] { "Имя", "Name US", "Name GB", "note", "Nom", "名稱" }, new[] { p.Russian, p.English_USA, p.English_GB, p.Comments, p.French, p.Chinese_Traditional });

            var header = new UParameter(Row(100, 83, "x", " Room  Finish "), new UParameterType { Row = 1, Column = 83 });
            Assert.Equal("Room_Finish", header.Name);
        }

        [Fact]
        public void UParameterReadsTheLayoutStartingAtColumn92WithItsTypeAndDefault()
        {
            var line = Row(110, 92, "GB", "US", "DE", "ES", "FR", "IT", "RU", "BR", "PL", "CN", "JP", "Text", "l1", "l2", "l3", "l4", "l5", "def");
            var p = new UParameter(line, new UParameterType { Row = 2, Column = 92 });
            Assert.Equal("GB", p.Name);
            Assert.Equal(new[] { "GB", "US", "RU", "JP" }, new[] { p.English_GB, p.English_USA, p.Russian, p.Japanese });
            Assert.Equal("Text", p.Type.Name);
            Assert.Equal(new[] { "l1", "l5", "def" }, new[] { p.language1, p.language5, p.Default });
        }

        [Fact]
        public void McParameterLineGivesHostAndNameAndRefusesANonNumericHost()
        {
            var p = new McParameter("1;Area;ignored");
            Assert.Equal(ParameterHost.Type, p.Host);
            Assert.Equal("Area", p.Name);
            Assert.Equal("", p.ToolTip);
            Assert.Throws<FormatException>(() => new McParameter("type;Area"));
        }

        [Fact]
        public void NavigatorSettingsStayLicenceGated()
        {
            var path = Path.GetTempFileName();
            Assert.Throws<TypeInitializationException>(() => NavigatorSettings.SaveToFile(null, path));
        }
    }
}
