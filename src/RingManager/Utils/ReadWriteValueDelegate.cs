/*
 * Delegates read and write string values by key, and the interface gives a setting's key, type,
 * default and read-only flag.
 */
using System;

namespace obverel.brilator.RingManager.Utils
{
	public delegate void ReadValue(string key, out string value);
	public delegate void WriteValue(string key, string value);

	public interface IAppSettingProperty
	{
		object Default { get; }
		Type Type { get; }
		string Key { get; }
		bool ReadOnly { get; }
	}
}
