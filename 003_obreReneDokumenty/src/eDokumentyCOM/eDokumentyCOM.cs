/*
 * COM-embedded copies of three enums. Their Guid and TypeIdentifier attributes let the runtime
 * treat them as equivalent to the type-library types with the same identity.
 * EnumDokumentStatusObiegu repeats EnumStatusEObiegu's members in the same order and adds
 * dsoDoPoprawy as 7, so values 0 through 6 match between the two.
 */
namespace eDokumentyCOM
{
	using System;

	using System.Runtime.InteropServices;

	

	[Guid("96917A6E-C723-4DDA-9620-ED3B76742D26")]

	[TypeIdentifier("56D64E56-12EF-4E74-BC56-D95442199B16", "eDokumentyCOM.EnumDokumentStatusObiegu")]

	public enum EnumDokumentStatusObiegu {

		dsoBrak,

		dsoWyslany,

		dsoPobrany,

		dsoZaksiegowanyUOdbiorcy,

		dsoAnulowany,

		dsoZaakceptowany,

		dsoOdrzucony,

		dsoDoPoprawy



	}

	[Guid("1D88E724-29FA-40EF-8280-6C2C061ACFA0")]

	[TypeIdentifier("56D64E56-12EF-4E74-BC56-D95442199B16", "eDokumentyCOM.EnumDokumentStatusZgodnosci")]

	public enum EnumDokumentStatusZgodnosci {

		dszBrak,

		dszNiepobrany,

		dszPobrany,

		dszZgodny,

		dszDopuszczalnaNiezgodnosc,

		dszNiezgodny,

		dszUzgodniony,

		dszSkorygowany



	}

	[Guid("32B1364F-107A-4539-9E78-34D667B3EDAB")]

	[TypeIdentifier("56D64E56-12EF-4E74-BC56-D95442199B16", "eDokumentyCOM.EnumBool3")]

	public enum EnumBool3 {

		ebNie,

		ebTak,

		/// <summary>
		/// Value 2, a third state after ebNie at 0 and ebTak at 1.
		/// </summary>
		ebObojetnie

	}

}
