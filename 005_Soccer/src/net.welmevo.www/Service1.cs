using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Soccer.net.welmevo.www
{
	/// <summary>
	/// Web-reference client of the vendor's data service. Its address is the ServiceUrl row of the
	/// AppSettings table (Program > Settings), which DownloadData hands on as Url.
	/// </summary>
	[WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
	public class Service1 : SoapHttpClientProtocol
	{
		[SoapDocumentMethod("http://tempuri.org/ClientDownloadFormatedDate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string ClientDownloadFormatedDate(string username, string password, string serialNumber, DateTime from, DateTime to)
		{
			return (string)Invoke("ClientDownloadFormatedDate", new object[] { username, password, serialNumber, from, to })[0];
		}

		[SoapDocumentMethod("http://tempuri.org/ClientDownloadString", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string ClientDownloadString(string username, string password, string serialNumber, DateTime from)
		{
			return (string)Invoke("ClientDownloadString", new object[] { username, password, serialNumber, from })[0];
		}
	}
}
