/*
 * Checks BluetoothDecoder both ways. A solved cube's 55-entry sticker-colour array encodes to one
 * fixed 16-byte packet, and that packet padded to 20 bytes decodes back to the same array.
 * Decoding gives all zeros for a buffer whose length isn't 20, or for a packet with one byte
 * altered.
 */
using System;
using System.Linq;
using LuaFramework;
using Xunit;

public class BluetoothDecoderTests
{
    private const string SolvedPacket = "12-34-56-78-33-33-33-33-12-34-56-78-9A-BC-00-00";

    /// <summary>
    /// Stickers 1-9 white, 10-18 orange, 19-27 blue, 28-36 yellow, 37-45 red, 46-54 green; index 0 unused.
    /// </summary>
    private static int[] SolvedCube()
    {
        int[] faceColors = { BluetoothDecoder.WHITE, BluetoothDecoder.ORANGE, BluetoothDecoder.BLUE,
            BluetoothDecoder.YELLOW, BluetoothDecoder.RED, BluetoothDecoder.GREEN };
        // Index i from 1 to 54 gets face (i - 1) / 9. For example, i = 10 gives 9 / 9 = 1, orange,
        // and i = 54 gives 53 / 9 = 5, green.
        return Enumerable.Range(0, 55).Select(i => i == 0 ? 0 : faceColors[(i - 1) / 9]).ToArray();
    }

    private static byte[] Packet(string hex, int length)
    {
        byte[] packet = new byte[length];
        // At most 16 bytes are copied, so with length 20 the last four stay zero, and with length
        // 16 the buffer is exactly the packet.
        Array.Copy(Convert.FromHexString(hex.Replace("-", "")), packet, Math.Min(16, length));
        return packet;
    }

    [Fact]
    public void Encode_SolvedCube_GivesPieceIdsAndOrientations()
    {
        Assert.Equal(SolvedPacket, BitConverter.ToString(BluetoothDecoder.converseToAssembleType(SolvedCube())));
    }

    [Fact]
    public void Decode_SolvedPacket_GivesSolvedCube()
    {
        Assert.Equal(SolvedCube(), BluetoothDecoder.ConverseToPaperType(Packet(SolvedPacket, 20)));
    }

    [Theory]
    [InlineData(SolvedPacket, 16)]
    [InlineData("92-34-56-78-33-33-33-33-12-34-56-78-9A-BC-00-00", 20)]
    [InlineData("12-34-56-78-03-33-33-33-12-34-56-78-9A-BC-00-00", 20)]
    [InlineData("12-34-56-78-33-33-33-33-D2-34-56-78-9A-BC-00-00", 20)]
    public void Decode_GivesAllZeros_ForALengthNot20_OrAPieceItDoesNotKnow(string hex, int length)
    {
        Assert.Equal(new int[55], BluetoothDecoder.ConverseToPaperType(Packet(hex, length)));
    }
}
