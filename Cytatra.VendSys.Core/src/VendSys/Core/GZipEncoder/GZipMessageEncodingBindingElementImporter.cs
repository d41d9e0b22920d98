/*
 * Converts a policy assertion found in imported service metadata into a GZip message-encoding
 * binding element. It scans the binding's assertions for one whose namespace and local name match
 * the GZip policy constants. A match is removed from the collection so it counts as handled, and a
 * new GZipMessageEncodingBindingElement is added to the binding context.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;

namespace Cytatra.VendSys.Core.GZipEncoder
{
	public class GZipMessageEncodingBindingElementImporter : IPolicyImportExtension
	{
		void IPolicyImportExtension.ImportPolicy(MetadataImporter importer, PolicyConversionContext context)
		{
			if (importer == null)
			{
				throw new ArgumentNullException("importer");
			}
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			ICollection<XmlElement> bindingAssertions = context.GetBindingAssertions();
			foreach (XmlElement current in bindingAssertions)
			{
				if (current.NamespaceURI == GZipMessageEncodingPolicyConstants.GZipEncodingNamespace && current.LocalName == GZipMessageEncodingPolicyConstants.GZipEncodingName)
				{
					// Only the first matching assertion is handled; the break ends the loop at
					// once, because the collection has just been changed under the running
					// enumerator.
					bindingAssertions.Remove(current);
					context.BindingElements.Add(new GZipMessageEncodingBindingElement());
					break;
				}
			}
		}
	}
}
