/*
 * Turns numeric auction type codes into short labels, and opens the dialog that edits a question
 * or request. ShowRQForm picks the dialog's view mode from the record type and the user's role,
 * then shows the dialog modally. Afterwards it either reports that something was sent or removes
 * unfinished placeholder questions.
 */
using Torbetra.Windows.Forms;
using CyraTia.DataBase;

namespace Consulting
{
    public class RequestAndQuestion_common
    {
        /// <summary>
        /// Codes 1 to 4 map to fixed labels. Any other code, such as 7, returns a text containing
        /// that number instead of throwing.
        /// </summary>
        public static string GetAuctionType(int p)
        {
            switch (p)
            {
                case 1: 
                    return "ОАЭФ";
                case 2:
                    return "ЗК";
                case 3:
                    return "ОА";
                case 4:
                    return "ОК";
                default:
                    return "(тип не определён (" + p.ToString() + "))";
            }
        }

        /// <summary>
        /// Returns true only if the dialog reports it sent something. Otherwise it returns false,
        /// after possibly deleting placeholder questions.
        /// </summary>
        public static bool ShowRQForm(System.Windows.Forms.Form frm, string TypeID, string intID, string ID)
        {
            formQuestionAndRequesEdit _formQuestionAndRequesEdit = new formQuestionAndRequesEdit(Consulting.UserControls.UserControlBase.query);
            _formQuestionAndRequesEdit.RQID = ID;
            if (TypeID == "1")
            {
                // If intID does not parse, TryParse writes 0 to QintID.
                int.TryParse(intID, out _formQuestionAndRequesEdit.QintID);

                // Only type "1" records can open in Answer mode, and only for users in the
                // consultant role. Every other case opens read-only as Log.
                if (Consulting.UserControls.UserControlBase._ConsultingUser.TalnerenUser.IsInRole("Consalting: Консультант"))
                    _formQuestionAndRequesEdit.vt = formQuestionAndRequesEdit.ViewType.Answer;
                else
                    _formQuestionAndRequesEdit.vt = formQuestionAndRequesEdit.ViewType.Log;
            }
            else
            {
                _formQuestionAndRequesEdit.vt = formQuestionAndRequesEdit.ViewType.Log;
            }
            // Init runs after RQID, QintID and vt are set, so the dialog builds itself with those
            // values.
            _formQuestionAndRequesEdit.Init();
            _formQuestionAndRequesEdit.ShowDialog(MainForm.Form);

            if (_formQuestionAndRequesEdit.flagWasSend)
                return true;
            // When the dialog added a new question, this removes every question of the current
            // user whose text is still the default placeholder. This covers placeholders left by
            // earlier sessions too.
            if (_formQuestionAndRequesEdit.flagAddNewQuestion)
            {
                string SQL = string.Format(@"(
					        SELECT [intID]
                            FROM [consQuestionsTable] as a
                            inner join [consRequestsAndQuestionsTable] as b
                            on a.ID=b.ID and b.UserID={0} and [Question] like 'Новый вопрос'
					        )", User.CurrentPrincipal.ID);
                QueryValue _query = new QueryValue(typeof(ConsQuestions), SQL);
                _query.Attributes.Add("intID");
                System.Data.DataTable _dt = _query.QueryTable();

                ConsQuestions _cq;
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // Each row is fetched by intID and deleted one at a time through the object
                    // layer.
                    _cq = (ConsQuestions)BaseObject.FetchByField(ConsQuestions.EntryName, "intID", _dt.Rows[i]["intID"].ToString(), false);
                    _cq.Delete();
                }

            }
            return false;
        }
    }
}
