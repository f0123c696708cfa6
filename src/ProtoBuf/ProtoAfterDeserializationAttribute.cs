/*
 * Declares four attribute types for methods, one each for before serialization, after
 * serialization, before deserialization and after deserialization. They carry no data and have
 * empty constructors, so only their presence matters. Each is sealed, is marked immutable for
 * component-model tooling, and is not inherited.
 */
using System;
using System.ComponentModel;

namespace ProtoBuf
{
    /// <summary>
    /// With AllowMultiple set to false, applying the same attribute twice to one method is a
    /// compile error.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoBeforeSerializationAttribute : Attribute
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProtoBeforeSerializationAttribute ()
		{
		}
    }
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
	[ImmutableObject(true)]
	public sealed class ProtoAfterSerializationAttribute : Attribute
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProtoAfterSerializationAttribute ()
		{
		}
	}
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
	[ImmutableObject(true)]
	public sealed class ProtoBeforeDeserializationAttribute : Attribute
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProtoBeforeDeserializationAttribute ()
		{
		}
	}
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoAfterDeserializationAttribute : Attribute
    {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProtoAfterDeserializationAttribute()
        {
        }

    }
}
