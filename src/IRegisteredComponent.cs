using System;
/// <summary>
/// Some components have to register with special componenet mangers(UITable, UIGrid, etc.)
/// To support full realizing registering component automaticly. All this kind of components have to implement this interface.
/// </summary>
public interface IRegisteredComponent
{
	/// <summary>
	/// Gets the base class which is registered with special componenet manager.
	/// </summary>
	/// <returns>The registered component base class type.</returns>
	Type GetRegisteredComponentBaseClassType();
}
