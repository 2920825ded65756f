using System;
using System.IO;
using RenvoMex.IndustrialCtrls.Ini;
using Xunit;

namespace Tests
{
/// <summary>
/// Points IniFile.path at a fresh temporary file for each test. IniFile.path is static, so
/// every test class deriving from this one is in the "ini" collection and runs alone.
/// </summary>
public abstract class TempIniTest : IDisposable
{
    protected TempIniTest()
    {
        IniFile.path = Path.Combine(Path.GetTempPath(), "TempIniTest-" + Guid.NewGuid().ToString("N") + ".ini");
    }

    public void Dispose()
    {
        File.Delete(IniFile.path);
    }
}

[Collection("ini")]
public class IniFileTests : TempIniTest
{
    [Fact]
    public void MissingFileSectionOrKeyReadsEmpty()
    {
        Assert.Equal("", IniFile.IniReadValue("lbButton7301", "Action"));

        IniFile.IniWriteValue("lbButton7301", "Action", "Momentary");

        Assert.Equal("", IniFile.IniReadValue("lbButton7302", "Action"));
        Assert.Equal("", IniFile.IniReadValue("lbButton7301", "M-Variable"));
    }

    [Fact]
    public void WritingOneKeyKeepsTheOthers()
    {
        File.WriteAllLines(IniFile.path, new[] { "; settings", "[a]", "x=1", "y=2", "", "[b]", "x=3" });

        IniFile.IniWriteValue("a", "x", "9");
        IniFile.IniWriteValue("a", "z", "4");
        IniFile.IniWriteValue("c", "x", "5");

        Assert.Equal("9", IniFile.IniReadValue("a", "x"));
        Assert.Equal("2", IniFile.IniReadValue("a", "y"));
        Assert.Equal("4", IniFile.IniReadValue("a", "z"));
        Assert.Equal("3", IniFile.IniReadValue("b", "x"));
        Assert.Equal("5", IniFile.IniReadValue("c", "x"));
        Assert.Equal("; settings", File.ReadAllLines(IniFile.path)[0]);
    }
}
}
