/*
 * A serializable value type that carries a product's name, its id and a consumable flag.
 */
using System;

namespace Sdkbox
{
	[Serializable]
	public struct ProductDescription
	{
		public string name;
		public string id;
		public bool consumable;
	} ;
}
