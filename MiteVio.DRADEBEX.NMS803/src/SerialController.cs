/*
 * Owns one SerialPort at 38400 baud with 8 data bits, no parity and one stop bit. Every incoming
 * byte is collected into ReceiveBytes, both from the port's DataReceived event and from the
 * polling inside the timed Send. The timed Send writes a frame and waits for a one-byte reply,
 * treating ACK as success; the plain Send only writes. Open must succeed before any Send or Close,
 * since Aport is created there.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime;
using System.Threading;

namespace MiteVio.DRADEBEX.NMS803
{
    class SerialController
    {
        SerialPort Aport;

        private string _PortName;
        private bool _Opened;

        public string PORTNAME
        {
            get { return _PortName; }
            set { _PortName = value; }

        }

        public bool OPENED
        {
            get { return _Opened ; }
            set { _Opened = value; }
        }

        /// <summary>
        /// Shared receive buffer: GetReceiveData appends to it under _receiveLock, and the timed
        /// Send removes one byte per reply.
        /// </summary>
        public List<Byte> ReceiveBytes = new List<byte>();

        private readonly object _receiveLock = new object();

        /// <summary>
        /// データを送信しその返事のチェック
        /// </summary>
        /// <param name="bytes">送信データ</param>
        /// <param name="timeout">応答待ち時間（ミリ秒）</param>
        /// <returns>ACKを受信したらtrue</returns>
        public bool Send(byte[] bytes, int timeout)
        {
            try
            {
                // A zero timeout sends once and returns true without waiting for any reply.
                if (timeout == 0)
                {
                    Send(bytes);
                    return true;
                }
                else
                {
                    Send(bytes);

                    // 64バイトの表示の応答が帰ってくるまで約81ミリ秒
                    System.Threading.Thread.Sleep(100);

                    // op counts the milliseconds waited after the first 100 ms sleep. Once op
                    // exceeds timeout, each further 100 ms tick resends, up to three resends. With
                    // timeout 500, resends happen at op 600, 700 and 800, and the method returns
                    // false at 900: about one second and four writes in all.
                    int op = 0;
                    int ou = 0;
                    while (ReceiveBytes.Count == 0)
                    {
                        if (op > timeout)
                        {
                            if (ou < 3)
                            {
                                //回答がない場合の再送信上限
                                Send(bytes);
                                ou++;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        System.Threading.Thread.Sleep(100);
                        op += 100;
                        GetReceiveData();
                    }

                    // Only the first buffered byte is checked and removed; ACK (6) gives true and
                    // any other byte gives false.
                    if (ReceiveBytes.Count > 0)
                    {
                        //応答は制御文字ACK
                        if (ReceiveBytes[0] == 6)
                        {
                            ReceiveBytes.RemoveAt(0);
                            return true;
                        }
                        else
                        {
                            ReceiveBytes.RemoveAt(0);
                            //制御文字NAK
                            return false;
                        }
                    }

                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ポートを開く
        /// </summary>
        /// <param name="PortName">ポート名</param>
        /// <returns>開けたらtrue</returns>
        public bool Open(string PortName)
        {
            try
            {
                _PortName = PortName;
                Aport = new SerialPort(_PortName, 38400, Parity.None, 8, StopBits.One);
                //--Receive function--
                Aport.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(FromMachine_DataReceived);
                Aport.Open();
                OPENED = true;
                return true;
            }
            catch
            {
                OPENED = false;
                return false;
            }
        }

        /// <summary>
        /// データを送信
        /// </summary>
        /// <param name="bytes">送信データ</param>
        /// <returns>送信できたらtrue</returns>
        public bool Send(byte[] bytes)
        {
            try
            {
                Aport.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void FromMachine_DataReceived(Object sender, SerialDataReceivedEventArgs e)
        {
            GetReceiveData();

        }

        /// <summary>
        /// データ受信
        /// </summary>
        private void GetReceiveData()
        {
            lock (_receiveLock)
            {
                // Reads in chunks until the driver reports nothing pending. The lock stops the
                // event thread and the polling in Send from appending at the same time.
                while (Aport.BytesToRead > 0)
                {   //受信バッファに未処理データがある場合
                    byte[] ByteRead = new byte[Aport.BytesToRead];
                    int readCount = Aport.Read(ByteRead, 0, ByteRead.Length);

                    for (int i = 0; i < readCount; i++)
                    {
                        ReceiveBytes.Add(ByteRead[i]);
                    }
                }
            }
        }
        /// <summary>
        /// 使用しているポートを閉じる
        /// </summary>
        public void Close()
        {
            Aport.Dispose();
        }
    }
}
