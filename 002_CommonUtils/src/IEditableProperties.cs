/*
 * Interfaces for objects that expose an editable properties object and announce their changes
 * through IChangeNotify.
 */
namespace CommonUtils
{
	public interface IEditableProperties : IChangeNotify
	{
		string ObjectTypeName{get;}
		object PropertiesObject{get;}
	}

	public interface IEditablePropertiesTabParameters : IChangeNotify
	{
		object PropertiesObject{get;}
	}
}
