/*
 * Checks how the client copes with an answer that arrives in pieces and with a sale answered by
 * several scripted replies. Run starts a one-connection server thread on a loopback port the
 * system picks, then connects an adapter to it and runs the job. The server reads each request
 * until the text gathered so far parses as XML, then writes the next scripted answer. Answer
 * builds an Antwort that carries only a status number.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using CALRETEC.macX.Interfaces.POS;
using CALRETEC.macX.Interfaces.SocketClientAdapter.Kur;
using Xunit;

namespace CALRETEC.macX.Interfaces.Tests
{
    /// <summary>
    /// IdentMediaClientAdapter against a server on a free loopback port that answers each request
    /// with the next of the given answers, each written in the given pieces with a pause between.
    /// </summary>
    public class ScriptedAnswerTests
    {
        private static string Answer(long status)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(Antwort)).Serialize(writer, new Antwort() { Header = new Header(), Status = new AntwortStatus() { StatusNummer = status } });
                return writer.ToString();
            }
        }

        private static IdentMediaResult Run(Func<IdentMediaClientAdapter, IdentMediaResult> job, params string[][] answers)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var buffer = new byte[65536];
                    foreach (string[] pieces in answers)
                    {
                        var request = new StringBuilder();
                        // A request can arrive over several reads, so bytes are appended until the
                        // whole text is a complete XML document; an empty or partial text fails to
                        // parse and the loop reads again.
                        while (!IsXml(request.Append(Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length))).ToString())) { }
                        foreach (string piece in pieces)
                        {
                            byte[] bytes = Encoding.UTF8.GetBytes(piece);
                            stream.Write(bytes, 0, bytes.Length);
                            // The pause after each piece makes the pieces arrive separately, so
                            // the client has to keep reading until the answer is whole.
                            Thread.Sleep(100);
                        }
                    }
                }
            }) { IsBackground = true }.Start();
            try
            {
                using (var adapter = new IdentMediaClientAdapter())
                {
                    adapter.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, 3, "Kasse", "Test");
                    return job(adapter);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        private static bool IsXml(string text)
        {
            try
            {
                XDocument.Parse(text);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        [Fact]
        public void AnswerInSeveralPiecesIsReadWhole()
        {
            string answer = Answer(104);

            IdentMediaResult result = Run(adapter => adapter.ChangeValidationPeriod(new ChangeValidationPeriodParam() { EventId = "Konzert" }),
                new[] { answer.Substring(0, answer.Length / 2), answer.Substring(answer.Length / 2) });

            Assert.Equal(104, result.Status);
        }

        [Fact]
        public void SaleOnOneMediumKeepsTheFirstFailure()
        {
            var sale = new IdentMediaParam();
            sale.Items.Add(Settings.Item(5));
            sale.Items.Add(Settings.Item(6));

            // Two answers are scripted: 101 for the first request and 0 for a second. The result
            // must report 101, the first failure, and not the later success.
            IdentMediaResult result = Run(adapter => adapter.Create(sale), new[] { Answer(101) }, new[] { Answer(0) });

            Assert.Equal(101, result.Status);
            Assert.Equal("Der Datenträger ist nicht bekannt.", result.StatusDescription);
        }
    }
}
