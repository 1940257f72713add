/*
 * Declares two plain enums whose members take the values 0 upward in declaration order, so dsoBrak
 * and dszBrak are each 0 and each enum's default value.
 */
using System.Xml.Xsl;

using System.Xml.Schema;

using System.Xml.Serialization;







namespace obreRen.eDokumenty {
	public enum EnumStatusEObiegu {

		dsoBrak,

		dsoWyslany,

		dsoPobrany,

		dsoZaksiegowanyUOdbiorcy,

		dsoAnulowany,

		dsoZaakceptowany,

		dsoOdrzucony



	}

	public enum EnumStatusZgodnosci {

		dszBrak,

		dszNiepobrany,

		dszPobrany,

		dszZgodny,

		dszDopuszczalnaNiezgodnosc,

		dszNiezgodny,

		dszUzgodniony,

		dszSkorygowany



	}

}
