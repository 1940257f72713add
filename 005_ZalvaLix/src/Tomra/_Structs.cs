/*
 * Plain data classes give a Tomra consumer session the same element names in XML and JSON, so one
 * object can be read from or written to either format; a session nests an identity, a list of
 * items, and metadata that holds an rvm and a location.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZalvaLix.Tomra
{
    public class ConsumerSession
    {
        [XmlElement("id"), JsonProperty("id")]
        public String Id { get; set; }

        /// <summary>
        /// Times and amounts stay raw strings, so no date or number parsing can fail during
        /// deserialization.
        /// </summary>
        [XmlElement("startedAt"), JsonProperty("startedAt")]
        public String StartedAt { get; set; }

        [XmlElement("refund"), JsonProperty("refund")]
        public String Refund { get; set; }

        [XmlElement("identity"), JsonProperty("identity")]
        public identity Identity { get; set; }

        /// <summary>
        /// XmlElement on a list writes each entry as a repeated items element directly under the
        /// session, with no wrapping element.
        /// </summary>
        [XmlElement("items"), JsonProperty("items")]

        public List<item> Items { get; set; }

        [XmlElement("voucherBarcode"), JsonProperty("voucherBarcode")]
        public String VoucherBarcode { get; set; }

        [XmlElement("metadata"), JsonProperty("metadata")]
        public metadata Metadata { get; set; }
    }
    public class identity
    {
        [XmlElement("consumerIdentity"), JsonProperty("consumerIdentity")]
        public String ConsumerIdentity { get; set; }

        /// <summary>
        /// Unlike its camel-case neighbours, this name is written with a capital B.
        /// </summary>
        [XmlElement("BagIdentity"), JsonProperty("BagIdentity")]
        public String BagIdentity { get; set; }
    }

    public class rvm
    {
        [XmlElement("serialNumber"), JsonProperty("serialNumber")]
        public String SerialNumber { get; set; }

        [XmlElement("type"), JsonProperty("type")]
        public string Type { get; set; }

    }

    public class location
    {

        [XmlElement("customerId"), JsonProperty("customerId")]
        public string CustomerId { get; set; }

        [XmlElement("name"), JsonProperty("name")]
        public string Name { get; set; }

    }
    public class metadata
    {

        [XmlElement("rvm"), JsonProperty("rvm")]
        public rvm Rvm { get; set; }

        [XmlElement("location"), JsonProperty("location")]
        public location Location { get; set; }

    }
}
