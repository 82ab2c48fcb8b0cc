/*
 * Declares an MTOM binding element, its encoder factory and an MTOM message encoder, which take
 * part in the WCF channel stack by overriding the framework's abstract members. The binding
 * element is meant to supply the factory, and the factory to supply the encoder. Clone,
 * CreateMessageEncoderFactory, both ReadMessage overloads and every getter return the default of
 * their type, so reference results are null. The capability checks answer yes for any input: both
 * CanBuild methods and IsContentTypeSupported return true.
 */
namespace BrareTra.ObrefenEmbedded.DeviceAPI {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Runtime;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Configuration;
    using System.Diagnostics.Contracts;
    
    
    /// <summary>
    /// The MessageVersion setter discards the assigned value, and the getter returns null whatever
    /// was set.
    /// </summary>
    public class MtomEncodingBindingElement : MessageEncodingBindingElement {
        
        public override BindingElement Clone() {
            return default(BindingElement);
        }
        
        public override MessageEncoderFactory CreateMessageEncoderFactory() {
            return default(MessageEncoderFactory);
        }
        
        public override MessageVersion MessageVersion {
            get {
                return default(MessageVersion);
            }
            set {
            }
        }
        
        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context) {
            return default(IChannelFactory<TChannel>);
        }
        
        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context) {
            return default(IChannelListener<TChannel>);
        }
        
        /// <summary>
        /// Returns true for every TChannel and context without consulting the context, while
        /// BuildChannelFactory above returns null for the same request.
        /// </summary>
        public override bool CanBuildChannelFactory<TChannel>(BindingContext context) {
            return true;
        }
        
        /// <summary>
        /// Same unconditional answer for listeners, while BuildChannelListener returns null.
        /// </summary>
        public override bool CanBuildChannelListener<TChannel>(BindingContext context) {
            return true;
        }
    }
    
    public class MtomMessageEncoderFactory : MessageEncoderFactory {
        
        private readonly MessageEncoder encoder;
        
        public MtomMessageEncoderFactory(MessageVersion messageVersion) {
        }
        
        public override MessageEncoder Encoder {
            get {
                return default(MessageEncoder);
            }
        }
        
        public override MessageVersion MessageVersion {
            get {
                return default(MessageVersion);
            }
        }
    }
    
    public class MtomMessageEncoder : MessageEncoder {
        
        private readonly MessageEncoder encoder;
        
        private readonly string mediaType;
        
        public MtomMessageEncoder(MessageVersion messageVersion) {
        }
        
        /// <summary>
        /// The argument is not examined, so any content type, including null or empty, is reported
        /// as supported.
        /// </summary>
        public override bool IsContentTypeSupported(string contentType) {
            return true;
        }
        
        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType) {
            return default(Message);
        }
        
        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType) {
            return default(Message);
        }
        
        /// <summary>
        /// Nothing is written to the stream, and neither the message nor the stream is touched.
        /// </summary>
        public override void WriteMessage(Message message, Stream stream) {
        }
        
        /// <summary>
        /// default(ArraySegment&lt;byte&gt;) has a null Array and Count 0, and maxMessageSize,
        /// bufferManager and messageOffset are not read.
        /// </summary>
        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset) {
            return default(ArraySegment<byte>);
        }
        
        public override string ContentType {
            get {
                return default(string);
            }
        }
        
        public override string MediaType {
            get {
                return default(string);
            }
        }
        
        public override MessageVersion MessageVersion {
            get {
                return default(MessageVersion);
            }
        }
        
        private XmlDictionaryWriter mtomWriter(Stream outputStream, Message message) {
            return default(XmlDictionaryWriter);
        }
    }
}
