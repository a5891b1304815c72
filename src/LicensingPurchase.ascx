<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velvarex.Modules.Core.Admin.Controls.LicensingPurchase" %>
<h2>Purchase a licence</h2>
<p>Choose the licence that fits your store and complete the purchase.</p>
