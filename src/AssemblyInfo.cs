using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("C#Assets")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("(c) Copyright 2010, Dorveren - Asset Lifecycle Management, Inc.  All rights reserved.")]
[assembly: AssemblyTrademark("Welririx Folio is a registered trademark of Dorveren - Asset Lifecycle Management.  Microsoft SQL Server and Windows Vista are registered trademarks of Microsoft Corporation.  All other trademarks are the properties of their respective owners.")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("8.4.0.1510")]
