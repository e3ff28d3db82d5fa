/*
 * Contract for controls that load their state from a BaseObject and save it back.
 */
using System;
using CyraTia.DataBase;

namespace Torbetra.Web.WebControls
{
	public interface IDbControl
	{
		void Prepare(Type type);
		void LoadState(BaseObject obj);
		void SaveState(BaseObject obj);
	}
}
