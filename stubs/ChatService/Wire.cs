// Stand-in (replacement) for the product's chat server and web service, written for local runs and tests.
// Framing, gzip, AES-128-CBC and RSA-OAEP of the chat protocol, and the placeholder PNG images.
using System.Buffers.Binary;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace ChatService;

static class Wire
{
    public const string Eof = "<EOVPCR>";
    static readonly RSA rsa = RSA.Create();

    public static void LoadKey(string xmlFile) => rsa.FromXmlString(File.ReadAllText(xmlFile));

    // The client wraps its 16-byte AES session key with RSA-OAEP-SHA1 under our public key.
    public static byte[] Unwrap(string clientKey) =>
        rsa.Decrypt(Convert.FromBase64String(clientKey), RSAEncryptionPadding.OaepSHA1);

    public static byte[] Gzip(byte[] data)
    {
        using var ms = new MemoryStream();
        using (var gz = new GZipStream(ms, CompressionLevel.Fastest)) gz.Write(data);
        return ms.ToArray();
    }

    public static string Gunzip(byte[] data)
    {
        using var gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);
        using var reader = new StreamReader(gz, Encoding.UTF8);
        return reader.ReadToEnd();
    }

    public static string Gunzip(string base64) => Gunzip(Convert.FromBase64String(base64));

    public static string Decrypt(byte[] key, string iv, string data)
    {
        using var aes = Aes.Create();
        aes.Key = key;
        return Gunzip(aes.DecryptCbc(Convert.FromBase64String(data), Convert.FromBase64String(iv)));
    }

    // A server message: gzip+base64 in the clear before the client has a key, AES with its key afterwards.
    public static byte[] Envelope(byte[]? key, string type, object parameters)
    {
        var command = Gzip(JsonSerializer.SerializeToUtf8Bytes(new { type, parameters }));
        object response;
        if (key == null)
            response = new { sender = "server", encrypted = false, unencrypted_command = Convert.ToBase64String(command) };
        else
        {
            using var aes = Aes.Create();
            aes.Key = key;
            var iv = RandomNumberGenerator.GetBytes(16);
            response = new { sender = "server", encrypted = true, cipher_iv = Convert.ToBase64String(iv),
                encrypted_command = Convert.ToBase64String(aes.EncryptCbc(command, iv)) };
        }
        return Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new { response }) + Eof);
    }

    // A one-colour RGBA PNG (colour 0xRRGGBBAA), for the role icons and the default avatar.
    public static byte[] Png(int width, int height, uint rgba)
    {
        var row = width * 4 + 1;
        var raw = new byte[row * height];
        for (var i = 0; i < raw.Length; i += 4)
        {
            if (i % row == 0) i++;
            BinaryPrimitives.WriteUInt32BigEndian(raw.AsSpan(i), rgba);
        }
        using var zipped = new MemoryStream();
        using (var z = new ZLibStream(zipped, CompressionLevel.Optimal)) z.Write(raw);
        var header = new byte[13];
        BinaryPrimitives.WriteInt32BigEndian(header, width);
        BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
        header[8] = 8; header[9] = 6;
        using var png = new MemoryStream();
        png.Write([0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A]);
        Chunk(png, "IHDR", header);
        Chunk(png, "IDAT", zipped.ToArray());
        Chunk(png, "IEND", []);
        return png.ToArray();
    }

    static void Chunk(Stream s, string type, byte[] data)
    {
        var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        var number = new byte[4];
        BinaryPrimitives.WriteInt32BigEndian(number, data.Length);
        s.Write(number);
        s.Write(body);
        uint crc = ~0u;
        foreach (var b in body)
        {
            crc ^= b;
            for (var k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        BinaryPrimitives.WriteUInt32BigEndian(number, ~crc);
        s.Write(number);
    }
}
