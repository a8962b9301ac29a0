// Stand-in for the electricity meter, a device these machines lack: it plays the meter as seen
// from its RS-485/TCP port (DL/T 645-2007 and Modbus RTU), with a memory loaded from meter.txt.
// It is not a copy of the meter's firmware.
//
// Usage: mono MeterStandIn.exe [port] [key]
//   port  TCP port on 127.0.0.1 (31201 when none); reach it through a serial pty with
//         socat pty,link=/dev/ttyUSB0,raw,echo=0 tcp:127.0.0.1:<port>
//   key   16 ASCII characters: requests and replies are then AES-128 ECB, PKCS7-padded
// Serves one client after another. Each reply frame goes out whole, in one write, with no FE
// preamble. Writes change the memory only, never meter.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace MeterStandIn {
	internal static class Program {
		// A partial frame (or cipher text) that sees no new byte for this long is given up.
		private const int IdleMicroseconds = 500 * 1000;

		private static byte[] address = new byte[6];          // 645 address, lowest byte first
		private static byte passwordLevel;
		private static byte[] password = new byte[3];         // 645 password, lowest byte first
		private static readonly Dictionary<string, byte[]> values645 = new Dictionary<string, byte[]>();
		private static readonly Dictionary<int, ushort> registers = new Dictionary<int, ushort>();
		private static byte[] key;

		private const string AddressDI = "04000401";          // reads and writes the address itself
		private const int ModbusIdRegister = 0x1003;          // holds the Modbus ID itself

		private static int Main(string[] args) {
			int port = 31201;
			if (args.Length > 0 && !int.TryParse(args[0], out port)) {
				Console.Error.WriteLine("usage: MeterStandIn.exe [port] [key]");
				return 2;
			}
			if (args.Length > 1) {
				key = Encoding.ASCII.GetBytes(args[1]);
				if (key.Length != 16) {
					Console.Error.WriteLine("the key must be 16 ASCII characters");
					return 2;
				}
			}
			try {
				Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "meter.txt"));
			} catch (Exception e) {
				Console.Error.WriteLine("meter.txt: " + e.Message);
				return 1;
			}

			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("listening on 127.0.0.1:" + port + (key != null ? " (AES)" : ""));
			Console.Out.Flush();
			while (true) {
				using (Socket client = listener.AcceptSocket()) {
					try {
						Serve(client);
					} catch (SocketException) {
					} catch (ObjectDisposedException) {
					}
				}
			}
		}

		// ---- the data file ----

		private static void Load(string path) {
			int lineNo = 0;
			foreach (string raw in File.ReadAllLines(path)) {
				lineNo++;
				string line = raw;
				int hash = line.IndexOf('#');
				if (hash >= 0) {
					line = line.Substring(0, hash);
				}
				string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (t.Length == 0) {
					continue;
				}
				try {
					switch (t[0].ToLowerInvariant()) {
						case "address":
							address = AddressFromDigits(t[1]);
							break;
						case "modbusid":
							registers[ModbusIdRegister] = byte.Parse(t[1], CultureInfo.InvariantCulture);
							break;
						case "password":
							passwordLevel = Convert.ToByte(t[1], 16);
							password = AddressFromDigits(t[2]);
							if (password.Length != 3) {
								throw new FormatException("the password has 6 digits");
							}
							break;
						case "645":
							if (t[1].Length != 8) {
								throw new FormatException("a DI has 8 hex digits");
							}
							List<byte> bytes = new List<byte>();
							for (int i = 2; i < t.Length; i++) {
								bytes.AddRange(Hex(t[i]));
							}
							values645[t[1].ToUpperInvariant()] = bytes.ToArray();
							break;
						case "modbus":
							int reg = Convert.ToInt32(t[1], 16);
							for (int i = 2; i < t.Length; i++) {
								registers[(reg + i - 2) & 0xFFFF] = Convert.ToUInt16(t[i], 16);
							}
							break;
						default:
							throw new FormatException("unknown item '" + t[0] + "'");
					}
				} catch (Exception e) {
					throw new FormatException("line " + lineNo + ": " + e.Message);
				}
			}
		}

		private static byte[] Hex(string s) {
			if (s.Length % 2 != 0) {
				throw new FormatException("odd hex '" + s + "'");
			}
			byte[] b = new byte[s.Length / 2];
			for (int i = 0; i < b.Length; i++) {
				b[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
			}
			return b;
		}

		// "123456789012" -> 12 90 78 56 34 12 (the digits as printed, sent lowest byte first).
		private static byte[] AddressFromDigits(string digits) {
			byte[] b = Hex(digits);
			Array.Reverse(b);
			return b;
		}

		// ---- one connection ----

		private static void Serve(Socket s) {
			List<byte> plain = new List<byte>();
			List<byte> cipher = new List<byte>();
			byte[] chunk = new byte[4096];
			while (true) {
				if ((plain.Count > 0 || cipher.Count > 0) && !s.Poll(IdleMicroseconds, SelectMode.SelectRead)) {
					// Nothing more came: drop cipher text that never decrypted (wrong key), or the
					// first byte of a partial frame, and look again at what is left.
					if (cipher.Count > 0) {
						cipher.Clear();
					} else {
						plain.RemoveAt(0);
						Gather(s, plain);
					}
					continue;
				}
				int n = s.Receive(chunk);
				if (n <= 0) {
					return;
				}
				if (key == null) {
					for (int i = 0; i < n; i++) {
						plain.Add(chunk[i]);
					}
				} else {
					for (int i = 0; i < n; i++) {
						cipher.Add(chunk[i]);
					}
					if (cipher.Count % 16 != 0) {
						continue;
					}
					byte[] p = Crypt(cipher.ToArray(), false);
					if (p == null) {
						continue;       // more blocks may follow; dropped when idle
					}
					cipher.Clear();
					plain.AddRange(p);
				}
				Gather(s, plain);
			}
		}

		// Takes every complete frame off the front of buf and answers it; leaves a partial frame.
		private static void Gather(Socket s, List<byte> buf) {
			while (buf.Count > 0) {
				byte first = buf[0];
				int need;
				if (first == 0xFE) {
					buf.RemoveAt(0);    // 645 preamble
					continue;
				}
				if (first == 0x68) {
					if (buf.Count >= 8 && buf[7] != 0x68) {
						buf.RemoveAt(0);
						continue;
					}
					if (buf.Count < 10) {
						return;
					}
					need = 12 + buf[9];
				} else {
					byte id = ModbusId();
					if (first != id && first != 0) {
						buf.RemoveAt(0);    // cannot start a frame for this meter
						continue;
					}
					if (buf.Count < 2) {
						return;
					}
					if (buf[1] == 0x10) {
						if (buf.Count < 7) {
							return;
						}
						need = 9 + buf[6];
					} else {
						need = 8;
					}
				}
				if (buf.Count < need) {
					return;
				}
				byte[] frame = buf.GetRange(0, need).ToArray();
				bool ok;
				byte[] reply = first == 0x68 ? Handle645(frame, out ok) : HandleModbus(frame, out ok);
				if (!ok) {
					buf.RemoveAt(0);        // bad checksum or framing: no answer, resync
					continue;
				}
				buf.RemoveRange(0, need);
				if (reply != null) {
					if (key != null) {
						reply = Crypt(reply, true);
					}
					s.Send(reply);
				}
			}
		}

		private static byte[] Crypt(byte[] data, bool encrypt) {
			try {
				using (Aes aes = Aes.Create()) {
					aes.Mode = CipherMode.ECB;
					aes.Padding = PaddingMode.PKCS7;
					aes.Key = key;
					using (ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor()) {
						return t.TransformFinalBlock(data, 0, data.Length);
					}
				}
			} catch (CryptographicException) {
				return null;
			}
		}

		// ---- DL/T 645-2007 ----

		// frame: 68 A0..A5 68 C L DATA CS 16. ok is false when framing or checksum is bad.
		private static byte[] Handle645(byte[] f, out bool ok) {
			int len = f[9];
			byte sum = 0;
			for (int i = 0; i < 10 + len; i++) {
				sum += f[i];
			}
			ok = f[7] == 0x68 && f[10 + len] == sum && f[11 + len] == 0x16;
			if (!ok) {
				return null;
			}
			bool mine = true, broadcast = true;
			for (int i = 0; i < 6; i++) {
				mine &= f[1 + i] == address[i];
				broadcast &= f[1 + i] == 0xAA;
			}
			if (!mine && !broadcast) {
				return null;
			}
			byte c = f[8];
			byte[] d = new byte[len];
			for (int i = 0; i < len; i++) {
				d[i] = (byte)(f[10 + i] - 0x33);
			}
			switch (c) {
				case 0x11: {    // read: DI
						if (len < 4) {
							return Reply645(0xD1, new byte[] { 0x01 });
						}
						byte[] v = Read645(DI(d));
						if (v == null) {
							return Reply645(0xD1, new byte[] { 0x02 });   // no such data
						}
						byte[] data = new byte[4 + v.Length];
						Array.Copy(d, data, 4);
						Array.Copy(v, 0, data, 4, v.Length);
						return Reply645(0x91, data);
					}
				case 0x14: {    // write: DI, PA P0 P1 P2, C0..C3, value
						if (len < 12) {
							return Reply645(0xD4, new byte[] { 0x01 });
						}
						if (d[4] != passwordLevel || d[5] != password[0] || d[6] != password[1] || d[7] != password[2]) {
							return Reply645(0xD4, new byte[] { 0x04 });   // wrong password
						}
						byte[] v = new byte[len - 12];
						Array.Copy(d, 12, v, 0, v.Length);
						string di = DI(d);
						if (di == AddressDI && v.Length == 6) {
							address = v;
						} else {
							values645[di] = v;
						}
						return Reply645(0x94, new byte[0]);
					}
				case 0x15:  // write address: the new address, lowest byte first
					if (len != 6) {
						return Reply645(0xD5, new byte[] { 0x01 });
					}
					address = d;
					return Reply645(0x95, new byte[0]);
				case 0x19:  // clear maximum demand
					Zero(true);
					return Reply645(0x99, new byte[0]);
				case 0x1A:  // clear energy
					Zero(false);
					return Reply645(0x9A, new byte[0]);
				case 0x08:  // broadcast time setting is never answered
					return null;
				default:
					return Reply645((byte)(c | 0xC0), new byte[] { 0x01 });
			}
		}

		// The DI as printed ("04000401") from its 4 bytes, lowest first.
		private static string DI(byte[] d) {
			return d[3].ToString("X2") + d[2].ToString("X2") + d[1].ToString("X2") + d[0].ToString("X2");
		}

		private static byte[] Read645(string di) {
			if (di == AddressDI) {
				return (byte[])address.Clone();
			}
			byte[] v;
			return values645.TryGetValue(di, out v) ? v : null;
		}

		// Demand values are DIs 00A0xxxx; energies the other 00xxxxxx DIs.
		private static void Zero(bool demand) {
			foreach (string di in new List<string>(values645.Keys)) {
				if (di.StartsWith("00") && di.StartsWith("00A0") == demand) {
					values645[di] = new byte[values645[di].Length];
				}
			}
		}

		private static byte[] Reply645(byte c, byte[] data) {
			byte[] f = new byte[12 + data.Length];
			f[0] = 0x68;
			Array.Copy(address, 0, f, 1, 6);
			f[7] = 0x68;
			f[8] = c;
			f[9] = (byte)data.Length;
			for (int i = 0; i < data.Length; i++) {
				f[10 + i] = (byte)(data[i] + 0x33);
			}
			byte sum = 0;
			for (int i = 0; i < 10 + data.Length; i++) {
				sum += f[i];
			}
			f[10 + data.Length] = sum;
			f[11 + data.Length] = 0x16;
			return f;
		}

		// ---- Modbus RTU ----

		private static byte ModbusId() {
			ushort w;
			return registers.TryGetValue(ModbusIdRegister, out w) ? (byte)w : (byte)1;
		}

		// frame: ID F ... CRClo CRChi. ok is false when the CRC is bad.
		private static byte[] HandleModbus(byte[] f, out bool ok) {
			byte[] crc = Crc16(f, f.Length - 2);
			ok = crc[0] == f[f.Length - 2] && crc[1] == f[f.Length - 1];
			if (!ok) {
				return null;
			}
			byte id = ModbusId();
			if (f[0] != id && f[0] != 0) {
				return null;
			}
			byte fn = f[1];
			int start = (f[2] << 8) | f[3];
			int count = (f[4] << 8) | f[5];
			if (fn == 0x03 || fn == 0x04) {
				if (count < 1 || count > 125) {
					return ModbusReply(new byte[] { id, (byte)(fn | 0x80), 0x03 });
				}
				byte[] r = new byte[3 + 2 * count];
				r[0] = id;
				r[1] = fn;
				r[2] = (byte)(2 * count);
				for (int i = 0; i < count; i++) {
					ushort w;
					registers.TryGetValue((start + i) & 0xFFFF, out w);
					r[3 + 2 * i] = (byte)(w >> 8);
					r[4 + 2 * i] = (byte)w;
				}
				return ModbusReply(r);
			}
			if (fn == 0x10) {
				if (count < 1 || count > 123 || f[6] != 2 * count) {
					return ModbusReply(new byte[] { id, 0x90, 0x03 });
				}
				for (int i = 0; i < count; i++) {
					registers[(start + i) & 0xFFFF] = (ushort)((f[7 + 2 * i] << 8) | f[8 + 2 * i]);
				}
				return ModbusReply(new byte[] { id, 0x10, f[2], f[3], f[4], f[5] });
			}
			return ModbusReply(new byte[] { id, (byte)(fn | 0x80), 0x01 });   // illegal function
		}

		private static byte[] ModbusReply(byte[] body) {
			byte[] f = new byte[body.Length + 2];
			Array.Copy(body, f, body.Length);
			byte[] crc = Crc16(body, body.Length);
			f[body.Length] = crc[0];
			f[body.Length + 1] = crc[1];
			return f;
		}

		// CRC-16/Modbus: polynomial 0xA001 reflected, start 0xFFFF, low byte first.
		private static byte[] Crc16(byte[] data, int length) {
			int crc = 0xFFFF;
			for (int i = 0; i < length; i++) {
				crc ^= data[i];
				for (int bit = 0; bit < 8; bit++) {
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
				}
			}
			return new byte[] { (byte)crc, (byte)(crc >> 8) };
		}
	}
}
