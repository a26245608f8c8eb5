namespace EETHelper.EET {

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void OdeslaniTrzbyCompletedEventHandler(object sender, OdeslaniTrzbyCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://fs.mfcr.cz/eet/schema/v3")]
    public enum BkpEncodingType
    {

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("base16")]
        base16,
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://fs.mfcr.cz/eet/schema/v3")]
    public enum BkpDigestType
    {

        /// <remarks/>
        SHA1,
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://fs.mfcr.cz/eet/schema/v3")]
    public enum PkpEncodingType
    {

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("base64")]
        base64,
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://fs.mfcr.cz/eet/schema/v3")]
    public enum PkpDigestType
    {

        /// <remarks/>
        SHA256,
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://fs.mfcr.cz/eet/schema/v3")]
    public enum PkpCipherType
    {

        /// <remarks/>
        RSA2048,
    }
}
