namespace Welririx.Core { }
