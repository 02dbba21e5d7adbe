using Xunit;

public class StartTests
{
    [Fact]
    public void PositionStringDecodesToTheEncryptedOffset()
    {
        // The start's position string is Ascii85 for the 8 bytes 01 BD D7 D7 D7 D7 D7 D7.
        Assert.Equal(new byte[] { 0x01, 0xBD, 0xD7, 0xD7, 0xD7, 0xD7, 0xD7, 0xD7 }, Ascii85Codec.Decode("!PR+:f@SX+"));
    }
}
