// Plain stand-in for Odin Inspector: the attributes that the game uses, keeping nothing.
using System;

namespace Sirenix.OdinInspector
{
	public class FoldoutGroupAttribute : Attribute { public FoldoutGroupAttribute(string groupName, bool expanded = true) {} }
	public class HideLabelAttribute : Attribute {}
	public class ValueDropdownAttribute : Attribute { public ValueDropdownAttribute(string valuesGetter) {} }
	public class ShowIfAttribute : Attribute { public ShowIfAttribute(string condition, object value) {} }
	public class HideIfAttribute : Attribute { public HideIfAttribute(string condition, object value) {} }
}
