/*
 * Clones an object as its runtime type. If that type has a public constructor taking exactly one
 * argument of the same type, it is called with this object. Otherwise the public parameterless
 * constructor builds a new instance and each public instance field is copied by assignment, so
 * reference fields end up shared.
 */
using System.Reflection;
using System;

namespace CommonUtils
{
	public class PublicFieldCloneable: ICloneable
	{
		public PublicFieldCloneable()
		{
		}
		#region ICloneable Members

		private bool HasCopyConstructor()
		{
			// GetType gives the derived type, not this base class, so a subclass's copy
			// constructor is found.
			ConstructorInfo[] ciAr = GetType().GetConstructors( BindingFlags.Public | BindingFlags.Instance);
			ConstructorInfo CopyConstructorInfo = null;

			foreach (ConstructorInfo ci in ciAr)
			{
				ParameterInfo[] pars = ci.GetParameters();
				if (pars.Length == 1)
				{
					if (pars[0].ParameterType == GetType())
					{
						CopyConstructorInfo = ci;
						break;
					}
				}
			}

			return CopyConstructorInfo != null;
		}

		public object Clone()
		{
			if (HasCopyConstructor())
			{
				return Activator.CreateInstance( GetType() , new object[] {this} );
			}
			else
			{
				// Requires a public parameterless constructor on the derived type; properties and
				// non-public fields keep the values that constructor gives them.
				object o = Activator.CreateInstance( GetType());
				foreach (FieldInfo fi in GetType().GetFields( BindingFlags.Public | BindingFlags.Instance))
				{
					fi.SetValue(o, fi.GetValue(this));
				}
				return o;
			}
		}

		#endregion
	}
}
