/*
 * Maps one resource-content record to XML, with a numeric 含量 attribute and a string 材料号 attribute.
 */
using System.Xml.Serialization;
namespace App.Dto.Measures{[XmlRoot("人材机含量")]public class MaterialContent{
private double hl;[XmlAttribute("含量")]public double Content{get{return this.hl;}set{this.hl=value;}}
private string clh;[XmlAttribute("材料号")]public string MaterialCode{get{return this.clh;}set{this.clh=value;}}}}
