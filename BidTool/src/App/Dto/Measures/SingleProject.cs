/*
 * Maps one 单项工程 element: its name and building area are string attributes, and every repeated 单位工程
 * child element is collected into UnitProjects with no wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace App.Dto.Measures{[XmlRoot("单项工程")]public class SingleProject{
private List<UnitProject> dwgc;[XmlElement("单位工程")]public List<UnitProject> UnitProjects{get{return this.dwgc;}set{this.dwgc=value;}}
private string dxgcmc;[XmlAttribute("单项工程名称")]public string SingleProjectName{get{return this.dxgcmc;}set{this.dxgcmc=value;}}
private string jzmj;[XmlAttribute("建筑面积")]public string BuildingArea{get{return this.jzmj;}set{this.jzmj=value;}}}}
