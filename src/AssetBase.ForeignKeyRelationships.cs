/*
 * Registers the foreign-key relations that lead out of the AssetManagement.COMP table into a
 * shared relation pool. Each relation is a CRelation that names a source table and column, a
 * target table and column, and the common ID "Assets". It is stored in the pool under its relation
 * name with "1" appended. Every entry is added only when its key is absent, so existing entries
 * under those keys are kept, and a second run adds nothing.
 */
namespace Welririx.AssetManagement {
    using Welririx.Core;
    using Welririx.Core.Data;

    public abstract partial class AssetBase : Welririx.Core.Business.Component, IAssetBase {

        		/// <summary>
        		/// The pool is changed in place through the reference, and the method never assigns
        		/// a new pool to it. It returns Result.Success on every path, so callers cannot
        		/// learn from the result which relations were added and which were skipped.
        		/// </summary>
        		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result oResult = Result.Success;

			// The lookup key is the relation name plus a trailing "1", so FK_COMP_ADDRKEY is
			// stored as FK_COMP_ADDRKEY1. An entry stored under the bare name would not block this
			// add. Any new block must use the same suffixed string in both ContainsKey and Add, or
			// the check no longer guards the Add.
			if (!oFKRelationships.ContainsKey("FK_COMP_ADDRKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_ADDRKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "ADDRKEY";
				oRel.ToProdFamAndTable = "Property.ADDRESS";
				oRel.ToKey = "ADDRKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_ADDRKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_COMPTYPE1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_COMPTYPE";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "COMPTYPE";
				oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRel.ToKey = "COMPTYPE";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_COMPTYPE1", oRel);
			}

			// Floor and room both point at the same target column, BLDGDTLKEY, but in two
			// different building tables. Their target names have three dotted parts where the
			// others have two.
			if (!oFKRelationships.ContainsKey("FK_COMP_BLDGFLOOR1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_BLDGFLOOR";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "BLDGFLOOR";
				oRel.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
				oRel.ToKey = "BLDGDTLKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_BLDGFLOOR1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_BLDGROOM1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_BLDGROOM";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "BLDGROOM";
				oRel.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
				oRel.ToKey = "BLDGDTLKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_BLDGROOM1", oRel);
			}

			// Many of the relations from here on point back into COMP itself, each linking a
			// different column to COMPKEY. This lets one component row refer to other component
			// rows through these columns.
			if (!oFKRelationships.ContainsKey("FK_COMP_COMPLEXKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_COMPLEXKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "COMPLEXKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_COMPLEXKEY1", oRel);
			}

			// EXPBY is the only column here whose target is an employee key, EMPID in
			// Resources.EMPLOYEE, rather than a component, type, building or property key.
			if (!oFKRelationships.ContainsKey("FK_COMP_EXPBY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_EXPBY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "EXPBY";
				oRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRel.ToKey = "EMPID";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_EXPBY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_INTKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_INTKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "INTKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_INTKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_MAINKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_MAINKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "MAINKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_MAINKEY1", oRel);
			}

			// PRCLKEY and ADDRKEY are the two links into Property tables. All other targets are in
			// AssetManagement or Resources.
			if (!oFKRelationships.ContainsKey("FK_COMP_PRCLKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_PRCLKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "PRCLKEY";
				oRel.ToProdFamAndTable = "Property.PARCEL";
				oRel.ToKey = "PRCLKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_PRCLKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_XINGKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_XINGKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "XINGKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_XINGKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_RSEGKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_RSEGKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "RSEGKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_RSEGKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_SLKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_SLKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "SLKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_SLKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_SITEKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_SITEKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "SITEKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_SITEKEY1", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_SEGKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_SEGKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "SEGKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_SEGKEY1", oRel);
			}

			// Because the suffix is simply appended, MAINKEY2 gets the key FK_COMP_MAINKEY21. It
			// does not clash with FK_COMP_MAINKEY1, the key of the MAINKEY relation above.
			if (!oFKRelationships.ContainsKey("FK_COMP_MAINKEY21")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_MAINKEY2";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "MAINKEY2";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_MAINKEY21", oRel);
			}

			// Unlike MAINKEY2 just above, MAINCOMP2 targets the COMPTYPE column of the type table,
			// in the same way the COMPTYPE relation near the top does.
			if (!oFKRelationships.ContainsKey("FK_COMP_MAINCOMP21")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_MAINCOMP2";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "MAINCOMP2";
				oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRel.ToKey = "COMPTYPE";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_MAINCOMP21", oRel);
			}

			// The name given here, FK_COMP_MAINKEY1, is the same string as the pool key of the
			// MAINKEY relation, while this relation's own key is FK_COMP_MAINKEY11. Keep names and
			// keys apart when searching the pool.
			if (!oFKRelationships.ContainsKey("FK_COMP_MAINKEY11")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_MAINKEY1";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "MAINKEY1";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_MAINKEY11", oRel);
			}

			if (!oFKRelationships.ContainsKey("FK_COMP_MAINCOMP11")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_MAINCOMP1";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "MAINCOMP1";
				oRel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				oRel.ToKey = "COMPTYPE";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_MAINCOMP11", oRel);
			}

			// USGAREAKEY is the last relation added. Any relation added after it should follow the
			// same check-then-add shape, so that repeated calls stay harmless.
			if (!oFKRelationships.ContainsKey("FK_COMP_USGAREAKEY1")) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_COMP_USGAREAKEY";
				oRel.FromProdFamAndTable = "AssetManagement.COMP";
				oRel.FromKey = "USGAREAKEY";
				oRel.ToProdFamAndTable = "AssetManagement.COMP";
				oRel.ToKey = "COMPKEY";
				oRel.CommonID = "Assets";
				oFKRelationships.Add("FK_COMP_USGAREAKEY1", oRel);
			}

			return oResult;
		}

    }
}
