/*
 * Checks ExtGUILibraryException's constructors and serialization: a wrapped cause is kept as
 * InnerException, a method name prefixes the message, placeholders are filled from the later
 * arguments, and Message survives a DataContractSerializer round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ExtGUILibrary.Common;
using Xunit;

public class ExtGUILibraryExceptionTests
{
    [Fact]
    public void WrapsCause()
    {
        var cause = new InvalidOperationException();
        var e = new ExtGUILibraryException("failed", cause);
        Assert.Equal("failed", e.Message);
        Assert.Same(cause, e.InnerException);
    }

    /// <summary>
    /// The method name plus a colon and space comes first, then %1 and %2 take the two extra
    /// arguments in order: "Load" with "a" and "b" gives "Load: a of b".
    /// </summary>
    [Fact]
    public void FillsArguments() =>
        Assert.Equal("Load: a of b", new ExtGUILibraryException("Load", "%1 of %2", "a", "b").Message);

    /// <summary>
    /// A null message still keeps the method prefix, and the unused argument adds nothing.
    /// </summary>
    [Fact]
    public void NullMessageYieldsMethodOnly() =>
        Assert.Equal("Load: ", new ExtGUILibraryException("Load", null, "a").Message);

    [Fact]
    public void SerializationKeepsMessage()
    {
        var serializer = new DataContractSerializer(typeof(ExtGUILibraryException));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, new ExtGUILibraryException("failed"));
        // Rewinds the stream, because writing leaves it at the end and ReadObject reads from the
        // current position.
        stream.Position = 0;
        Assert.Equal("failed", ((ExtGUILibraryException)serializer.ReadObject(stream)).Message);
    }
}
