/*
 * Acts as a server-side remoting sink that inflates incoming requests marked with a "Compressed"
 * transport header and compresses the matching replies. ProcessRequest decides for each call
 * whether the request arrived compressed and records that in state. ProcessResponse compresses the
 * reply only when that state is true and the static Enable_Compression switch is on, and then adds
 * the same header to the reply. The compression level and the switch are read from the sink
 * configuration when the sink is constructed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.IO;

namespace Torbetra.Remoting
{
    public class CompressionServerSink : ServerSinkBase
    {
        /// <summary>
        /// This field is static, so a value set by any instance's constructor applies to every
        /// instance in the process.
        /// </summary>
        public static bool Enable_Compression = true;

        protected int CompressionLevel
        {
            set
            {
                compressionLevel = value;
            }
            get
            {
                return compressionLevel;
            }
        }

        private int compressionLevel = 6;

        public CompressionServerSink()
        {
        }

        /// <summary>
        /// Конструктор для создания цепочек сериализации-десериализации
        /// </summary>
        public CompressionServerSink(Configuration.ServerSinkConfiguration serverSinkConfiguration)
        {
            IDictionary dict = serverSinkConfiguration.ConfigurationData.Properties;
            if (dict["compressionLevel"] != null)
            {
                // Int32.Parse throws on a non-numeric value. A number outside 0–9, such as 12,
                // falls back to 6.
                CompressionLevel = Int32.Parse(dict["compressionLevel"].ToString());
                if (CompressionLevel < 0 || CompressionLevel > 9)
                    CompressionLevel = 6;
            }

            if (dict["Enable"] != null)
            {
                // A case-insensitive "true" or exactly "1" turns compression on. Any other value
                // that is present, such as "yes", turns it off.
                if (dict["Enable"].ToString().ToLower()=="true" || dict["Enable"].ToString()=="1")
                {
                    Enable_Compression = true;
                }
                else
                    Enable_Compression = false;
            }
        }

        //ПРоверяет запрос от клиента

        public override void ProcessRequest(IMessage message, ITransportHeaders headers, ref Stream stream,
                                            ref object state)
        {
            state = false;
            // Decompression does not depend on Enable_Compression, so a request carrying the
            // header is inflated even when compression of replies is switched off.
            if (headers != null && headers["Compressed"] != null)
            {
                int stream_size;
                stream = Torbetra.Zip.Tools.DeCompress(stream, out stream_size);
                state = true;
                if (stream.CanSeek)
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
            }
        }

        //Сжимает ответ клиенту, если запрос был сжат
        
        public override void ProcessResponse(IMessage message, ITransportHeaders headers, ref Stream stream, object state)
        {
            if (Enable_Compression == false)
                return;
            // Only requests that arrived compressed, for which ProcessRequest set state to true,
            // get a compressed reply. A client that sent plain data gets plain data back.
            if (state != null && (bool)state)
            {                
                stream = Zip.Tools.Compress(stream, compressionLevel);
                if (stream.CanSeek)
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                if (headers != null)
                    headers["Compressed"] = "true";
            }
        }
    }
}
