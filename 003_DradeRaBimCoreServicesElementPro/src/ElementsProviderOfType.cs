/*
 * Supplies a document's elements through the value-provider interface by passing a type fixed at
 * construction to a collector helper.
 */
using DradeRa.Common.ValueProviders.Interfaces;
using DradeRa.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace DradeRa.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
	{
        private Type _type;
        public ElementsProviderOfType( Type type )
        {
            _type = type;
        }
        /// <summary>
        /// Each call queries the given document afresh with the same stored type.
        /// </summary>
        public List<Element> Provide( Document doc )
        {
            return CollectorUtils.GetElementsOfCategoryClass( doc, _type );
        }        
    }
}
