/*
 * Carries a ViewList event's order query, which is null when not set.
 */
using System;
using Velvarex.Licensing.Common.DataContracts;

namespace Velvarex.Modules.Core.Admin.Controls
{
    public class ViewListEventArgs : EventArgs
    {
        public OrderQueryDTO OrderLookupQuery { get; set; }
    }
}
