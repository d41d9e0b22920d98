/*
 * Wraps another WCF message encoding so that outgoing messages are gzip-compressed and incoming
 * ones decompressed, under the content type "application/x-gzip". The binding element creates a
 * factory that wraps the inner factory's encoder in a GZipMessageEncoder. The build methods add
 * the element to the binding parameters and then hand off to the next binding element. Reading and
 * writing both pass the uncompressed bytes or stream to the inner encoder, which turns them into
 * messages and back.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.ServiceModel.Channels;

namespace Cytatra.VendSys.Core.GZipEncoder
{
    /// <summary>
    /// A message encoding that gzips the messages written by an inner encoding (text by default)
    /// and unzips the messages read.
    /// </summary>
    public class GZipMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        public GZipMessageEncodingBindingElement()
            : this(new TextMessageEncodingBindingElement())
        {
        }

        public GZipMessageEncodingBindingElement(MessageEncodingBindingElement innerBindingElement)
        {
            this.InnerMessageEncodingBindingElement = innerBindingElement;
        }

        /// <summary>
        /// MessageVersion, the encoder factory and Clone all read this at call time, so it must be
        /// set to a non-null value before they run.
        /// </summary>
        public MessageEncodingBindingElement InnerMessageEncodingBindingElement { get; set; }

        public override MessageVersion MessageVersion
        {
            get { return this.InnerMessageEncodingBindingElement.MessageVersion; }
            set { this.InnerMessageEncodingBindingElement.MessageVersion = value; }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new GZipMessageEncoderFactory(this.InnerMessageEncodingBindingElement.CreateMessageEncoderFactory());
        }

        public override BindingElement Clone()
        {
            // The clone refers to the same inner binding element, so setting MessageVersion on
            // either changes both.
            return new GZipMessageEncodingBindingElement(this.InnerMessageEncodingBindingElement);
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // A property the inner element provides wins; the base implementation answers only
            // when the inner one returns null.
            return this.InnerMessageEncodingBindingElement.GetProperty<T>(context) ?? base.GetProperty<T>(context);
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // Adding this element to the binding parameters lets the transport below find the
            // message encoding to use.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelListener<TChannel>();
        }

        private class GZipMessageEncoderFactory : MessageEncoderFactory
        {
            private readonly MessageEncoder encoder;

            public GZipMessageEncoderFactory(MessageEncoderFactory innerFactory)
            {
                this.encoder = new GZipMessageEncoder(innerFactory.Encoder);
            }

            public override MessageEncoder Encoder
            {
                get { return this.encoder; }
            }

            public override MessageVersion MessageVersion
            {
                get { return this.encoder.MessageVersion; }
            }
        }

        private class GZipMessageEncoder : MessageEncoder
        {
            private readonly MessageEncoder innerEncoder;

            public GZipMessageEncoder(MessageEncoder innerEncoder)
            {
                this.innerEncoder = innerEncoder;
            }

            public override string ContentType
            {
                get { return "application/x-gzip"; }
            }

            public override string MediaType
            {
                get { return this.ContentType; }
            }

            public override MessageVersion MessageVersion
            {
                get { return this.innerEncoder.MessageVersion; }
            }

            public override bool IsContentTypeSupported(string contentType)
            {
                // A prefix match that ignores case, so a content type with parameters after the
                // media type still matches.
                return contentType.StartsWith(this.ContentType, StringComparison.OrdinalIgnoreCase);
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                byte[] unzipped;
                // The buffer is decompressed into a new array, and only then returned to the
                // manager.
                using (var zipped = new MemoryStream(buffer.Array, buffer.Offset, buffer.Count))
                using (var gzip = new GZipStream(zipped, CompressionMode.Decompress))
                using (var result = new MemoryStream())
                {
                    gzip.CopyTo(result);
                    unzipped = result.ToArray();
                }
                bufferManager.ReturnBuffer(buffer.Array);

                // The manager may hand out a larger buffer than requested, so the segment is cut
                // to the unzipped length. The inner content type replaces the gzip one.
                var inner = bufferManager.TakeBuffer(unzipped.Length);
                Array.Copy(unzipped, inner, unzipped.Length);
                return this.innerEncoder.ReadMessage(new ArraySegment<byte>(inner, 0, unzipped.Length), bufferManager, this.innerEncoder.ContentType);
            }

            public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
            {
                // leaveOpen true keeps the caller's stream open when the gzip stream is closed;
                // the inner content type replaces the gzip one.
                return this.innerEncoder.ReadMessage(new GZipStream(stream, CompressionMode.Decompress, true), maxSizeOfHeaders, this.innerEncoder.ContentType);
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                // The inner encoder writes at offset 0, and the requested offset is applied only
                // to the compressed copy. For example, messageOffset 8 and 100 zipped bytes take a
                // buffer of at least 108 and return the segment starting at 8 with length 100.
                var plain = this.innerEncoder.WriteMessage(message, maxMessageSize, bufferManager, 0);
                byte[] zipped;
                using (var result = new MemoryStream())
                {
                    // Disposing the gzip stream before ToArray writes the last compressed block;
                    // leaveOpen keeps the memory stream readable.
                    using (var gzip = new GZipStream(result, CompressionMode.Compress, true))
                    {
                        gzip.Write(plain.Array, plain.Offset, plain.Count);
                    }
                    zipped = result.ToArray();
                }
                bufferManager.ReturnBuffer(plain.Array);

                var buffer = bufferManager.TakeBuffer(messageOffset + zipped.Length);
                Array.Copy(zipped, 0, buffer, messageOffset, zipped.Length);
                return new ArraySegment<byte>(buffer, messageOffset, zipped.Length);
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                using (var gzip = new GZipStream(stream, CompressionMode.Compress, true))
                {
                    this.innerEncoder.WriteMessage(message, gzip);
                }
                // This runs after the gzip stream is disposed, so the compressed trailer is
                // already in the stream being flushed.
                stream.Flush();
            }
        }
    }
}
