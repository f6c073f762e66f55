/*
 * Extends the Telerik OpenAccess unit of work with LINQ-queryable sets of settings, operator
 * profile audit rows and card types.
 */
using Telerik.OpenAccess;
using System.Linq;

namespace PrilaRio.dnaFusion.Operators
{
	public interface IDNAFusionDbContextUnitOfWork: IUnitOfWork
	{
		IQueryable<dboDNASetting> dboDNASettings { get; }

		IQueryable<dboDNAOperatorProfiles_Audit> dboDNAOperatorProfiles_Audits { get; }

		IQueryable<dboDNACardType> dboDNACardTypes { get; }
	}
}
