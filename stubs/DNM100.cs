// Stand-in for the DeviceNet master card's driver class, not the real driver: the card and its
// driver cannot be had here, so this class simulates the cards in software. The boards and the
// slave connections on each board's bus come from a small setup file, dnm100.txt beside the
// program, or the file that the environment variable DNM100_SETUP names. Only the members that
// Form1.cs calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PISODNM100_CSharp
{
    public static class DNM100
    {
        public const uint DNMXS_NoError = 0;
        // Every other code is above 63, since Form1 takes 0-2 from GetBaudRate and 0-63 from
        // GetMasterMACID as values.
        public const uint DNMXS_Booting = 100;
        public const uint DNMXS_NowScanning = 101;
        private const uint DNMXS_BoardNotFound = 110;
        private const uint DNMXS_BoardNotActive = 111;
        private const uint DNMXS_ValueError = 112;
        private const uint DNMXS_MacIdNotFound = 113;
        private const uint DNMXS_MacIdExists = 114;
        private const uint DNMXS_WrongState = 115;
        private const uint DNMXS_NoAttribute = 116;
        private const uint DNMXS_SetupError = 117;

        // How many status or search polls answer Booting or NowScanning before the card is ready.
        private const int BusyPolls = 3;

        private class Connection
        {
            public byte MacId, Type;
            public ushort InputLen, OutputLen;
        }

        private class Board
        {
            public byte Id, MasterId;
            public List<Connection> Bus = new List<Connection>();
            public bool Open, Searched;
            public int Booting, Scanning;
            public byte Baud, NextBaud;
            // The card's scan list: each device's EPR, and its I/O connections.
            public SortedDictionary<byte, ushort> Devices = new SortedDictionary<byte, ushort>();
            public List<Connection> IO = new List<Connection>();
            public HashSet<byte> Running = new HashSet<byte>(), Paused = new HashSet<byte>(), SetSent = new HashSet<byte>();
            // The slaves' attributes by "MAC/class/instance/attribute", and the one each MAC ID was last asked for.
            public Dictionary<string, byte[]> Attributes = new Dictionary<string, byte[]>();
            public Dictionary<byte, string> Asked = new Dictionary<byte, string>();
        }

        private static List<Board> boards = new List<Board>();

        private static uint Find(byte BoardNo, out Board board)
        {
            board = boards.FirstOrDefault(b => b.Id == BoardNo);
            if (board == null)
                return DNMXS_BoardNotFound;
            return board.Open ? DNMXS_NoError : DNMXS_BoardNotActive;
        }

        /// <summary>Finds an open board and a MAC ID in its scan list.</summary>
        private static uint FindDevice(byte BoardNo, byte DesMACID, out Board board)
        {
            uint ret = Find(BoardNo, out board);
            if (ret == DNMXS_NoError && !board.Devices.ContainsKey(DesMACID))
                ret = DNMXS_MacIdNotFound;
            return ret;
        }

        /// <summary>Finds an open board and a running MAC ID on its bus, for explicit messages.</summary>
        private static uint FindRunning(byte BoardNo, byte DesMACID, out Board board)
        {
            uint ret = FindDevice(BoardNo, DesMACID, out board);
            if (ret == DNMXS_NoError && !board.Bus.Any(c => c.MacId == DesMACID))
                ret = DNMXS_MacIdNotFound;
            if (ret == DNMXS_NoError && !board.Running.Contains(DesMACID))
                ret = DNMXS_WrongState;
            return ret;
        }

        /// <summary>Reads the setup file anew and resets every simulated card.</summary>
        public static uint DNM100_TotalDNM100Board(ref byte TotalBoards, byte[] BoardIDList)
        {
            string path = Environment.GetEnvironmentVariable("DNM100_SETUP");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dnm100.txt");
            List<Board> read = new List<Board>();
            try
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length == 0 || f[0].StartsWith("#"))
                        continue;
                    if (f[0] == "board")
                        read.Add(new Board { Id = byte.Parse(f[1]), MasterId = byte.Parse(f[2]) });
                    else
                        read.Last().Bus.Add(new Connection
                        {
                            MacId = byte.Parse(f[0]), Type = byte.Parse(f[1]),
                            InputLen = ushort.Parse(f[2]), OutputLen = ushort.Parse(f[3])
                        });
                }
            }
            catch (Exception)
            {
                return DNMXS_SetupError;
            }
            boards = read;
            TotalBoards = (byte)boards.Count;
            for (int i = 0; i < boards.Count; i++)
                BoardIDList[i] = boards[i].Id;
            return DNMXS_NoError;
        }

        public static uint DNM100_GetDLLVersion()
        {
            // This stub always returns 0x0100, whereas the real call reports the version of the
            // installed driver library.
            return 0x0100;
        }

        public static uint DNM100_ActiveBoard(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret == DNMXS_BoardNotFound)
                return ret;
            board.Open = true;
            // Here activation only marks the board open and counts BusyPolls status polls that
            // answer Booting. A real card boots in its own time, and no call here touches
            // hardware.
            board.Booting = BusyPolls;
            return DNMXS_NoError;
        }

        public static uint DNM100_CloseBoard(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret == DNMXS_BoardNotFound)
                return ret;
            board.Open = false;
            return DNMXS_NoError;
        }

        public static uint DNM100_GetMasterStatus(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (board.Booting > 0)
            {
                board.Booting--;
                return DNMXS_Booting;
            }
            return DNMXS_NoError;
        }

        public static uint DNM100_GetFirmwareVersion(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            // For any open board this stub always returns 0x0201, whereas the real call reports
            // the firmware the card carries.
            return ret != DNMXS_NoError ? ret : 0x0201;
        }

        public static uint DNM100_GetMasterMACID(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            return ret != DNMXS_NoError ? ret : board.MasterId;
        }

        /// <summary>The baud code in force: 0 = 125, 1 = 250, 2 = 500 kbps.</summary>
        public static uint DNM100_GetBaudRate(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            return ret != DNMXS_NoError ? ret : board.Baud;
        }

        /// <summary>Keeps the baud code; it takes effect at the next ResetFirmware.</summary>
        public static uint DNM100_SetBaudRate(byte BoardNo, byte BaudRate)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (BaudRate > 2)
                return DNMXS_ValueError;
            board.NextBaud = BaudRate;
            return DNMXS_NoError;
        }

        public static uint DNM100_ResetFirmware(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            board.Baud = board.NextBaud;
            board.Running.Clear();
            board.Paused.Clear();
            board.Booting = BusyPolls;
            return DNMXS_NoError;
        }

        public static uint DNM100_AddDevice(byte BoardNo, byte DesMACID, ushort EPR)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (DesMACID > 63)
                return DNMXS_ValueError;
            if (board.Devices.ContainsKey(DesMACID))
                return DNMXS_MacIdExists;
            board.Devices[DesMACID] = EPR;
            return DNMXS_NoError;
        }

        /// <summary>Type 0 (explicit messages only) needs no I/O connection, so nothing is kept for it.</summary>
        public static uint DNM100_AddIOConnection(byte BoardNo, byte DesMACID, byte ConnectionType,
            ushort DeviceInputLen, ushort DeviceOutputLen, ushort FVLen)
        {
            Board board;
            uint ret = FindDevice(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (ConnectionType > 4)
                return DNMXS_ValueError;
            if (board.IO.Any(c => c.MacId == DesMACID && c.Type == ConnectionType))
                return DNMXS_MacIdExists;
            if (ConnectionType != 0)
                board.IO.Add(new Connection
                {
                    MacId = DesMACID, Type = ConnectionType, InputLen = DeviceInputLen, OutputLen = DeviceOutputLen
                });
            return DNMXS_NoError;
        }

        public static uint DNM100_RemoveDevice(byte BoardNo, byte DesMACID)
        {
            Board board;
            uint ret = FindDevice(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            board.Devices.Remove(DesMACID);
            board.IO.RemoveAll(c => c.MacId == DesMACID);
            board.Running.Remove(DesMACID);
            board.Paused.Remove(DesMACID);
            return DNMXS_NoError;
        }

        public static uint DNM100_StopDevice(byte BoardNo, byte DesMACID)
        {
            Board board;
            uint ret = FindDevice(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            board.Running.Remove(DesMACID);
            board.Paused.Remove(DesMACID);
            return DNMXS_NoError;
        }

        public static uint DNM100_ClearAllConfig(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            board.Devices.Clear();
            board.IO.Clear();
            board.Running.Clear();
            board.Paused.Clear();
            return DNMXS_NoError;
        }

        /// <summary>
        /// One entry per I/O connection of the scan list, and one of type 0 for a device with none;
        /// the interval is the device's EPR.
        /// </summary>
        public static uint DNM100_GetScanList(byte BoardNo, ref ushort TotalDevices, byte[] DesMACID,
            byte[] Type, ushort[] InputLen, ushort[] OutputLen, ushort[] EPR)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            TotalDevices = 0;
            foreach (KeyValuePair<byte, ushort> device in board.Devices)
            {
                List<Connection> io = board.IO.Where(c => c.MacId == device.Key).ToList();
                if (io.Count == 0)
                    io.Add(new Connection { MacId = device.Key });
                foreach (Connection c in io)
                {
                    EPR[TotalDevices] = device.Value;
                    Put(c, TotalDevices++, DesMACID, Type, InputLen, OutputLen);
                }
            }
            return DNMXS_NoError;
        }

        public static uint DNM100_SearchAllDevices(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            board.Searched = true;
            // Here the search ends after BusyPolls calls of IsSearchOK and finds just the
            // connections the setup file lists for this board, at any baud code. A real search
            // finds the slaves that answer on the wire at the set rate.
            board.Scanning = BusyPolls;
            return DNMXS_NoError;
        }

        public static uint DNM100_IsSearchOK(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (!board.Searched)
                return DNMXS_WrongState;
            if (board.Scanning > 0)
            {
                board.Scanning--;
                return DNMXS_NowScanning;
            }
            return DNMXS_NoError;
        }

        /// <summary>Every connection on the bus, the rows of one MAC ID next to each other.</summary>
        public static uint DNM100_GetSearchedDevices(byte BoardNo, ref ushort TotalDevices, byte[] DesMACID,
            byte[] Type, ushort[] InputLen, ushort[] OutputLen)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (!board.Searched || board.Scanning > 0)
                return DNMXS_WrongState;
            TotalDevices = 0;
            foreach (Connection c in board.Bus.OrderBy(c => c.MacId))
                Put(c, TotalDevices++, DesMACID, Type, InputLen, OutputLen);
            return DNMXS_NoError;
        }

        /// <summary>Writes one connection into entry n of the caller's arrays.</summary>
        private static void Put(Connection c, int n, byte[] DesMACID, byte[] Type, ushort[] InputLen, ushort[] OutputLen)
        {
            DesMACID[n] = c.MacId;
            Type[n] = c.Type;
            InputLen[n] = c.InputLen;
            OutputLen[n] = c.OutputLen;
        }

        public static uint DNM100_StartAllDevice(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (board.Devices.Count == 0)
                return DNMXS_WrongState;
            board.Running.UnionWith(board.Devices.Keys);
            return DNMXS_NoError;
        }

        public static uint DNM100_StopAllDevice(byte BoardNo)
        {
            Board board;
            uint ret = Find(BoardNo, out board);
            if (ret != DNMXS_NoError)
                return ret;
            board.Running.Clear();
            board.Paused.Clear();
            return DNMXS_NoError;
        }

        public static uint DNM100_PauseIOConnection(byte BoardNo, byte DesMACID)
        {
            Board board;
            uint ret = FindDevice(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (!board.Running.Contains(DesMACID) || !board.Paused.Add(DesMACID))
                return DNMXS_WrongState;
            return DNMXS_NoError;
        }

        public static uint DNM100_ResumeIOConnection(byte BoardNo, byte DesMACID)
        {
            Board board;
            uint ret = FindDevice(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (!board.Paused.Remove(DesMACID))
                return DNMXS_WrongState;
            return DNMXS_NoError;
        }

        public static uint DNM100_SetAttributeW(byte BoardNo, byte DesMACID, ushort ClassID, ushort InstanceID,
            byte AttributeID, ushort DataLen, byte[] Data)
        {
            Board board;
            uint ret = FindRunning(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            // Any class, instance and attribute is accepted and kept in memory here. GetAttributeW
            // therefore returns only what was set earlier and answers NoAttribute otherwise,
            // whereas a real slave answers from its own objects and may refuse a write.
            board.Attributes[string.Join("/", DesMACID, ClassID, InstanceID, AttributeID)] = Data.Take(DataLen).ToArray();
            board.SetSent.Add(DesMACID);
            return DNMXS_NoError;
        }

        public static uint DNM100_IsSetAttributeOK(byte BoardNo, byte DesMACID)
        {
            Board board;
            uint ret = FindRunning(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            return board.SetSent.Remove(DesMACID) ? DNMXS_NoError : DNMXS_WrongState;
        }

        public static uint DNM100_GetAttributeW(byte BoardNo, byte DesMACID, ushort ClassID, ushort InstanceID,
            byte AttributeID)
        {
            Board board;
            uint ret = FindRunning(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            board.Asked[DesMACID] = string.Join("/", DesMACID, ClassID, InstanceID, AttributeID);
            return DNMXS_NoError;
        }

        public static uint DNM100_IsGetAttributeOK(byte BoardNo, byte DesMACID)
        {
            Board board;
            uint ret = FindRunning(BoardNo, DesMACID, out board);
            if (ret != DNMXS_NoError)
                return ret;
            if (!board.Asked.ContainsKey(DesMACID))
                return DNMXS_WrongState;
            return board.Attributes.ContainsKey(board.Asked[DesMACID]) ? DNMXS_NoError : DNMXS_NoAttribute;
        }

        public static uint DNM100_GetAttributeValue(byte BoardNo, byte DesMACID, ref ushort DataLen, byte[] Data)
        {
            uint ret = DNM100_IsGetAttributeOK(BoardNo, DesMACID);
            if (ret != DNMXS_NoError)
                return ret;
            Board board = boards.First(b => b.Id == BoardNo);
            byte[] value = board.Attributes[board.Asked[DesMACID]];
            value.CopyTo(Data, 0);
            DataLen = (ushort)value.Length;
            return DNMXS_NoError;
        }
    }
}
