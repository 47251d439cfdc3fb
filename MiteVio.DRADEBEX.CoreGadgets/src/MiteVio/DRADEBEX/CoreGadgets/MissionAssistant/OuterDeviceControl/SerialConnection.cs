/*
 * Exchanges line-based text telegrams with an external device, over a serial port or, on Unix,
 * over a pseudo-terminal opened as a plain file. Open closes any earlier connection, captures the
 * caller's SynchronizationContext and starts a background reader thread. ReadLoop decodes the
 * bytes, splits them into telegrams and posts each one, wrapped in a ReceptionHelper, to the
 * DataReceived handlers on that context. Outgoing telegrams are built with a TransmissionAdapter,
 * whose Send encodes them with the shared TelegramEncoding and writes through Write. Close sets
 * the shared closing flag, closes the stream and waits briefly for the reader, so one instance can
 * be reopened on another port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl
{
    /// <summary>
    /// 電文を受信した時に呼ばれます。
    /// </summary>
    public delegate void DataReceivedEventHandler(ReceptionHelper r);

    /// <summary>
    /// 外部機器（計測機・電光掲示板・風速計）とのシリアル通信です（System.IO.Ports.SerialPort）。
    /// </summary>
    /// <remarks>
    /// 電文の形式（このフレームワークの形式）: 1電文は1行（CR/LF または ETX で終わる）で、先頭の STX は読み飛ばします。
    /// 受信電文の項目は "名前=値" をカンマで区切って並べます（例 "Lane=3,Number=12,Minutes=0,Seconds=10,Milliseconds=52"）。
    /// 名前のない電文は項目 "Data" に全体を入れます。
    /// 送信は TransmissionAdapter.SetBodyData で設定した本文（"Data" は値そのもの、それ以外は "名前=値"）を
    /// カンマで連結し、CR LF を付けて送ります。文字コードは Shift_JIS（使えない環境では ASCII）です。
    /// 受信は専用のスレッドで読み、通知は Open を呼んだスレッド（画面のスレッド）で行います。
    /// 通信条件は 9600bps、8ビット、パリティなし、ストップビット1です。
    /// 機器の代わりのプログラムは疑似端末の組（相手側のパスをポート名に設定）で接続できます。
    /// </remarks>
    public class SerialConnection
    {
        /// <summary>
        /// This is null when a pseudo-terminal was opened as a file; stream is what both reading
        /// and writing use.
        /// </summary>
        private SerialPort port;
        private Stream stream;
        private Thread reader;
        /// <summary>
        /// The field is volatile so the reader thread sees a Close made on another thread at its
        /// next loop check.
        /// </summary>
        private volatile bool closing;
        private string deviceType = string.Empty;
        private string transmitterType = string.Empty;
        private SynchronizationContext context;
        /// <summary>
        /// This holds the characters of an unfinished telegram across reads, so a telegram split
        /// over two reads is joined; only the reader thread touches it.
        /// </summary>
        private readonly StringBuilder receiving = new StringBuilder();
        private DataReceivedEventHandler dataReceived;

        /// <summary>
        /// The same encoding serves encoding in Send and decoding in ReadLoop.
        /// </summary>
        internal static readonly Encoding TelegramEncoding = GetTelegramEncoding();

        /// <summary>電文を受信した時に発生します。</summary>
        public event DataReceivedEventHandler DataReceived
        {
            add { dataReceived += value; }
            remove { dataReceived -= value; }
        }

        /// <summary>機器の種類です。</summary>
        public string DeviceType { get { return deviceType; } }

        /// <summary>送信先（掲示板など）の種類です。</summary>
        public string TransmitterType { get { return transmitterType; } }

        /// <summary>機器の種類とポート名を指定して開きます。</summary>
        public void Open(string type, string portName)
        {
            Open(type, string.Empty, portName);
        }

        /// <summary>
        /// 機器の種類、送信先の種類、ポート名を指定して開きます。
        /// シリアルポートとして開けない疑似端末（/dev/pts/N など、機器の代わりのプログラムの相手側）は、
        /// そのままファイルとして開きます。
        /// </summary>
        public void Open(string type, string transmitterType, string portName)
        {
            if (String.IsNullOrEmpty(portName))
            {
                throw new ArgumentException("通信ポートが指定されていません。", "portName");
            }
            // Closing first stops any earlier reader before the fields are replaced.
            Close();

            this.deviceType = type ?? string.Empty;
            this.transmitterType = transmitterType ?? string.Empty;
            // Captured here so notifications arrive on the opening thread. The value is null on a
            // thread without a context, and then handlers run on the reader thread.
            this.context = SynchronizationContext.Current;

            // Pseudo-terminals are detected first and opened as files directly; the catch below
            // covers other existing paths that SerialPort cannot open.
            if (IsPseudoTerminal(portName))
            {
                // 疑似端末は信号線（DTR/RTS）を設定できないため（機器の代わりのプログラムの
                // 信号線の代わり libpty_modemlines があっても）、ファイルとして読み書きします。
                stream = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1, false);
            }
            else
            {
                try
                {
                    // The settings are fixed at 9600 bps, no parity, 8 data bits and one stop bit.
                    port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                    port.Open();
                    stream = port.BaseStream;
                }
                catch (IOException) when (File.Exists(portName))
                {
                    // 疑似端末は信号線（DTR/RTS）を設定できないため、シリアルポートとしては開けない。
                    port.Dispose();
                    port = null;
                    stream = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1, false);
                }
            }

            // This resets the flag that Close set; otherwise the new loop would exit at once.
            closing = false;
            reader = new Thread(ReadLoop);
            // A background thread does not keep the process alive at exit.
            reader.IsBackground = true;
            reader.Name = "SerialConnection " + portName;
            // The stream is passed as the thread argument so the reader keeps its own reference
            // after Close clears the field.
            reader.Start(stream);
            LogSender.SendTraceLog(TraceType.Information, String.Format("通信ポート {0} を開きました。({1} {2})", portName, deviceType, this.transmitterType));
        }

        /// <summary>ポートを閉じます。</summary>
        public void Close()
        {
            // This is set first so that errors the reader hits on the closing stream end the loop
            // silently instead of being logged.
            closing = true;
            // The reader is captured before the fields are cleared so Close can wait for it
            // afterwards. The wait is skipped when Close runs on the reader itself, as a handler
            // does when no context was captured, because a thread cannot join itself.
            Thread running = reader;
            try
            {
                if (stream != null) stream.Close();
                if (port != null && port.IsOpen) port.Close();
            }
            finally
            {
                // Clearing the fields in finally leaves the instance ready for a fresh Open even
                // if closing throws.
                if (port != null) port.Dispose();
                port = null;
                stream = null;
                reader = null;
            }
            // 読込みが止まるのを待ちます(次に開いたポートのデータを古い読込みが取らないように)
            if (running != null && running != Thread.CurrentThread) running.Join(1000);
        }

        /// <summary>送信する電文を組み立てるアダプタを作ります。</summary>
        public TransmissionAdapter CreateTransmissionAdapter()
        {
            return new TransmissionAdapter(this);
        }

        internal void Write(byte[] data)
        {
            // A local copy means a Close on another thread that clears the field mid-call cannot
            // cause a NullReferenceException here.
            Stream target = stream;
            if (target == null)
            {
                throw new InvalidOperationException("通信ポートが開かれていません。");
            }
            target.Write(data, 0, data.Length);
            target.Flush();
        }

        /// <summary>
        /// 受信した文字を電文（STX は読み飛ばし、CR/LF/ETX で区切る）にまとめて通知します。
        /// </summary>
        private void ReadLoop(object state)
        {
            Stream source = (Stream)state;
            // A Decoder keeps partial multi-byte sequences between calls, so a character split
            // across two reads is decoded whole.
            Decoder decoder = TelegramEncoding.GetDecoder();
            byte[] buffer = new byte[1024];
            // The array is sized for the largest decode of a full buffer, so GetChars never runs
            // past its end.
            char[] chars = new char[TelegramEncoding.GetMaxCharCount(buffer.Length)];
            while (!closing)
            {
                int count;
                try
                {
                    // 疑似端末の読込みは Close で止まらないため、データが来るまで待ってから読みます
                    // (待つ間に閉じられた場合、次の接続のデータを読み取らない)。
                    FileStream file = source as FileStream;
                    // When poll times out after 100 ms the loop goes back and checks closing
                    // again.
                    if (file != null && !WaitReadable(file)) continue;
                    count = source.Read(buffer, 0, buffer.Length);
                }
                catch (Exception ex)
                {
                    // Errors after Close are expected and not logged. In either case the reader
                    // thread ends and stays stopped until the next Open.
                    if (!closing) LogSender.SendTraceLog(TraceType.Error, ex);
                    return;
                }
                // Zero bytes count as no data yet, and the short sleep keeps the loop from
                // spinning.
                if (count <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }

                int charCount = decoder.GetChars(buffer, 0, count, chars, 0);
                // All telegrams in the chunk are split out first and raised afterwards.
                List<string> telegrams = new List<string>();
                for (int i = 0; i < charCount; i++)
                {
                    char c = chars[i];
                    if (c == '\x02') continue;
                    // For example, "\x02Lane=3\r\n" yields one telegram "Lane=3". The LF after the
                    // CR finds an empty buffer, so CR LF never adds an empty telegram.
                    if (c == '\r' || c == '\n' || c == '\x03')
                    {
                        if (receiving.Length > 0) telegrams.Add(receiving.ToString());
                        receiving.Length = 0;
                    }
                    else
                    {
                        receiving.Append(c);
                    }
                }

                foreach (string telegram in telegrams)
                {
                    ReceptionHelper helper = new ReceptionHelper(telegram);
                    if (context != null)
                    {
                        // Post is asynchronous, so the reader keeps reading while the handlers run
                        // on the captured thread.
                        context.Post(item => Raise((ReceptionHelper)item), helper);
                    }
                    else
                    {
                        // Without a context the handlers run on the reader thread, and reading
                        // waits until they return.
                        Raise(helper);
                    }
                }
            }
        }

        /// <summary>
        /// The layout mirrors the C struct pollfd (int fd, short events, short revents) so poll can
        /// fill revents in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int poll(ref PollFd fds, uint nfds, int timeout);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr realpath(string path, IntPtr resolved);

        [DllImport("libc")]
        private static extern void free(IntPtr pointer);

        /// <summary>ポート名（リンクならその先）が疑似端末（/dev/pts/N）かどうかです。</summary>
        private static bool IsPseudoTerminal(string portName)
        {
            // On other platforms libc is never called and the path is always treated as a normal
            // port.
            if (Environment.OSVersion.Platform != PlatformID.Unix) return false;
            // With a null buffer, realpath allocates the result, which is why it is freed below.
            // Links are followed, so a link to /dev/pts/3 counts as a pseudo-terminal, while a
            // path that does not exist yields null and false.
            IntPtr resolved = realpath(portName, IntPtr.Zero);
            if (resolved == IntPtr.Zero) return false;
            try
            {
                return Marshal.PtrToStringAnsi(resolved).StartsWith("/dev/pts/", StringComparison.Ordinal);
            }
            finally
            {
                free(resolved);
            }
        }

        /// <summary>ファイルとして開いた疑似端末に、読めるデータがあるかを 100ms まで待ちます。</summary>
        private static bool WaitReadable(FileStream file)
        {
            PollFd fd = new PollFd();
            fd.fd = file.SafeFileHandle.DangerousGetHandle().ToInt32();
            fd.events = 1; // POLLIN
            // poll returns 0 on timeout and −1 on error, and both count as not readable.
            return poll(ref fd, 1, 100) > 0;
        }

        private void Raise(ReceptionHelper helper)
        {
            // Copying the delegate means an unsubscribe on another thread between the check and
            // the call cannot leave it null.
            DataReceivedEventHandler handler = dataReceived;
            if (handler == null) return;
            // Handler exceptions are logged and swallowed so a throwing handler neither ends the
            // reader thread nor escapes on the UI thread. Handlers after the throwing one in the
            // invocation list are not called.
            try
            {
                handler(helper);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private static Encoding GetTelegramEncoding()
        {
            try
            {
                // Code page 932 is used where available; otherwise GetEncoding throws and ASCII is
                // used, and non-ASCII characters are then sent as "?".
                return Encoding.GetEncoding(932);
            }
            catch (Exception)
            {
                return Encoding.ASCII;
            }
        }
    }

    /// <summary>
    /// 送信する電文を組み立てて送ります。
    /// </summary>
    public class TransmissionAdapter
    {
        private readonly SerialConnection connection;
        /// <summary>
        /// A list keeps the order in which names were first set, and Send writes the items in that
        /// order.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> body = new List<KeyValuePair<string, string>>();

        internal TransmissionAdapter(SerialConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>本文の項目を設定します。同じ名前の項目は置き換えます。</summary>
        public void SetBodyData(string name, string value)
        {
            // Replacing an item keeps its original position, and names compare case-sensitively.
            int index = body.FindIndex(pair => pair.Key == name);
            KeyValuePair<string, string> item = new KeyValuePair<string, string>(name, value ?? string.Empty);
            if (index >= 0) body[index] = item;
            else body.Add(item);
        }

        /// <summary>設定した本文を電文として送ります。</summary>
        public void Send()
        {
            List<string> items = new List<string>();
            foreach (KeyValuePair<string, string> pair in body)
            {
                // For example, SetBodyData("Lane","3") followed by SetBodyData("Data","GO") sends
                // "Lane=3,GO\r\n". The body is never cleared, so a later Send repeats it along
                // with any changes.
                items.Add(pair.Key == "Data" ? pair.Value : pair.Key + "=" + pair.Value);
            }
            // Write throws InvalidOperationException when the connection is not open.
            connection.Write(SerialConnection.TelegramEncoding.GetBytes(String.Join(",", items.ToArray()) + "\r\n"));
        }

        /// <summary>バイト列をそのまま送ります。</summary>
        public void SendB(byte[] data)
        {
            // A null or empty array sends nothing and does not check the connection.
            if (data == null || data.Length == 0) return;
            connection.Write(data);
        }
    }

    /// <summary>
    /// 受信した電文の項目を取り出します。
    /// </summary>
    public class ReceptionHelper
    {
        private readonly string telegram;
        private readonly Dictionary<string, string> items = new Dictionary<string, string>();

        internal ReceptionHelper(string telegram)
        {
            this.telegram = telegram ?? string.Empty;
            bool named = false;
            // "Lane=3,Number=12" yields Lane "3" and Number "12", and "READY" yields Data "READY".
            // In "A=1,B" the part "B" is dropped, and "=5" is skipped because its name would be
            // empty. Names are trimmed but values are not, and a repeated name keeps its last
            // value.
            foreach (string part in this.telegram.Split(','))
            {
                int mark = part.IndexOf('=');
                if (mark <= 0) continue;
                items[part.Substring(0, mark).Trim()] = part.Substring(mark + 1);
                named = true;
            }
            // Data holds the whole telegram only when no part had a name, so a named telegram has
            // no Data item unless it is sent as "Data=...".
            if (!named) items["Data"] = this.telegram;
        }

        /// <summary>受信した電文全体です。</summary>
        public string Telegram { get { return telegram; } }

        /// <summary>本文の項目の値を返します。項目がない場合は null です。</summary>
        public string GetBodyData(string name)
        {
            string value;
            return items.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>フッタの項目の値を返します（項目は本文と同じ並びから探します）。項目がない場合は null です。</summary>
        public string GetFooterData(string name)
        {
            // There is no separate footer; the lookup uses the same item list as GetBodyData.
            return GetBodyData(name);
        }
    }
}
