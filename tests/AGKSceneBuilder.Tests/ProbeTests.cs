using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

public class ProbeTests
{
    readonly ITestOutputHelper _out;
    public ProbeTests(ITestOutputHelper o) { _out = o; }

    [Fact]
    public void Probe()
    {
        _out.WriteLine("cwd=" + Environment.CurrentDirectory + " base=" + AppDomain.CurrentDomain.BaseDirectory);
        _out.WriteLine("apt=" + System.Threading.Thread.CurrentThread.GetApartmentState());
        var vb = typeof(Microsoft.VisualBasic.Interaction).Assembly;
        _out.WriteLine(vb.Location);
        foreach (var t in typeof(Form).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t))) _out.WriteLine("form: " + t.FullName);
        foreach (var t in vb.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t))) _out.WriteLine("vbform: " + t.FullName);
    }
}
