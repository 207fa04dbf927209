/*
 * Checks the basic wrapper values: a result with its code, name and text, a string held by the
 * library, a string list with its cursor, a property list, and the message an exception builds
 * from its result.
 */
using Xunit;

public class J01ResultsAndTextTests {
  [Fact]
  public void ResultCarriesItsCodeNameAndDescription() {
    PvResult result = new PvResult(eBUSDotNet.PV_TIMEOUT);
    Assert.Equal(eBUSDotNet.PV_TIMEOUT, result.PvCode);
    Assert.Equal("TIMEOUT", result.CodeString);
    Assert.Equal("The operation timed out.", result.Description);
    Assert.False(result.IsOK);
    Assert.True(result.IsFailure);
    Assert.True(result == eBUSDotNet.PV_TIMEOUT);
    // Equality compares only the code: a result with the same code but different text is still
    // equal.
    Assert.True(result == new PvResult(eBUSDotNet.PV_TIMEOUT, "other text"));
    Assert.True(new PvResult(eBUSDotNet.PV_OK).IsOK);
  }

  [Fact]
  public void StringsAndListsKeepWhatWasPutIn() {
    // The text is 10 UTF-16 characters, two of them é, so Length counts characters; UTF-8 bytes
    // would give 12.
    PvString text = new PvString("Kamera \u00e9t\u00e9");
    Assert.Equal("Kamera \u00e9t\u00e9", text.Unicode);
    Assert.Equal(10, text.Length);
    Assert.True(text == "Kamera \u00e9t\u00e9");
    Assert.Equal("Kamera \u00e9t\u00e9!", text + "!");
    // Concatenation produces a new value and leaves the original text as it was.
    Assert.Equal("Kamera \u00e9t\u00e9", text.Unicode);

    PvStringList list = new PvStringList();
    list.Add("first");
    list.Add("second");
    Assert.Equal(2u, list.PvSize);
    Assert.Equal("second", list.GetItem(1));
    // GetFirst resets the cursor, and GetNext past the last item returns null.
    Assert.Equal("first", list.GetFirst());
    Assert.Equal("second", list.GetNext());
    Assert.Null(list.GetNext());

    PvPropertyList properties = new PvPropertyList();
    properties.Add(new PvProperty("Width", "640"));
    properties.Add(new PvProperty("Name", "left"));
    Assert.Equal("left", properties.GetProperty("Name").Value);
    long width;
    // GetValue parses the stored text: "640" gives 640, while "left" is not a number and fails.
    Assert.True(properties.GetItem(0).GetValue(out width).IsOK);
    Assert.Equal(640, width);
    Assert.False(properties.GetItem(1).GetValue(out width).IsOK);
  }

  [Fact]
  public void ExceptionFormatsItsResult() {
    PvException e = new PvException(eBUSDotNet.PV_NOT_FOUND, "no such device");
    // The message is the CodeString, a colon and a space, then the given description.
    Assert.Equal("NOT_FOUND: no such device", e.Message);
    Assert.Throws<System.ArgumentNullException>(() => new PvString(null));
  }
}
