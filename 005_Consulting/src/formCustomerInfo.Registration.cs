/*
 * Validates the registration tab of the customer form, builds a CustomerRegister from tagged edit
 * boxes and submits it with the selected certificate. btnReg_Click checks the inputs and stores
 * Login, Password and Thumbprint. It then fills cr and the report table dtReq through
 * GetAllFields, SetFieldValue and CheckFields. It shows formRequirementFields and calls acRegister
 * only if that dialog returns OK. The shared fields cr, dtReq and flag_can_reg are rebuilt on each
 * click, and luSert is filled from the user's certificate store the first time it paints.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Torbetra;
using Torbetra.Windows.Forms;

using NorleRen;
using NorleRen.CustomerRegisterEntities;

namespace Consulting
{
   public partial class formCustomerInfo : DevExpress.XtraEditors.XtraForm
   {
      private void btnReg_Click(object sender, EventArgs e)
      {
         if (tePasswd.Text == "" || teConfirmPasswd.Text == "" || teLogin.Text == "")
         {
            MessageBox.Show("Введите все необходимые данные!");
            return;
         }

         if (luSert.EditValue == null || luSert.EditValue == DBNull.Value || luSert.EditValue.ToString() == "")
         {
            MessageBox.Show("Выбирите верный сертификат!");
            return;
         }

         if (tePasswd.Text != teConfirmPasswd.Text)
         {
            MessageBox.Show("Введённые пароли не совпадают!");
            return;
         }


         Login = teLogin.Text;
         Password = tePasswd.Text;
         // The lookup's ValueMember is Thumbprint, so EditValue holds the certificate thumbprint
         // that acRegister later passes to Register.
         Thumbprint = luSert.EditValue.ToString();

         // This runs before the role check below, so the login and password are stored even if the
         // click then stops at the role prompt.
         if (chkSavePassword.Checked)
         {
            SaveLoginPasswordToDB();
         }

         // Copies each te* address box into its pte* counterpart before GetAllFields reads the
         // controls, so the copied text is what reaches cr.
         if (ceEqual.Checked == true)
         {
            pteKLADR.Text = teKLADR.Text;
            pteOKATO.Text = teOKATO.Text;
            pteGMT.Text = teGMT.Text;
            ptePostCode.Text = tePostCode.Text;
            pteCountry.Text = teCountry.Text;
            pteRegion.Text = teRegion.Text;
            pteArea.Text = teArea.Text;
            pteCity.Text = teCity.Text;
            pteStreet.Text = teStreet.Text;
            pteVilage.Text = teVilage.Text;
            pteHome.Text = teHome.Text;
            pteOffice.Text = teOffice.Text;
         }

         // Starts as true; CheckFields clears it whenever a required value is blank, and its final
         // state enables or disables the report's Save button.
         flag_can_reg = true;
         if (luRole.EditValue == DBNull.Value)
         {
            MessageBox.Show("Выбирите верную роль.");
            return;
         }

         // A new register object is built on every click, and InitCustomerEntities runs before
         // GetAllFields walks property paths on it.
         cr = new CustomerRegister();
         cr.InitCustomerEntities();

         // Each row holds IsFilled (0 or 1), the display name, the entered value and the group
         // label that the report groups on.
         dtReq = new System.Data.DataTable();
         dtReq.Columns.Clear();
         dtReq.Columns.Add("IsFilled");
         dtReq.Columns.Add("Name");
         dtReq.Columns.Add("Value");
         dtReq.Columns.Add("Group");

         GetAllFields(Controls);   // цикл для заполнения полей класса CustomerRegister

         cr.person_value.login = Login;
         cr.person_value.pwd = Password;
         CheckFields("person_value", "Login", Login, "Логин", true, true);
         // The report row gets "*****" instead of the real password; blank passwords were already
         // rejected at the top.
         CheckFields("person_value", "Password", "*****", "Пароль", true, true);
         // Заполнение обязательных полей
         cr.customer_value.kind = (CustomerKind)(Convert.ToInt32(luRole.EditValue) == 1 ? Convert.ToInt32(luRole.EditValue) - 1 : Convert.ToInt32(luRole.EditValue));
         // The kind cast above maps role value 1 to 0 and passes other values through, so 1 gives
         // 0 and 2 gives 2.
         if (cr.customer_value.kind == CustomerKind.customerKind_etp)
         {
            cr.customer_value.level = CustomerLevel.customerLevel_non;
            cr.customer_value.type = CustomerType.customerType_non;
            this.CheckFields("customer_value", "Kind", luRole.EditValue.ToString(), "Роль организации при размещении", true, true);
         }
         else
         {
            cr.customer_value.level = (CustomerLevel)Convert.ToInt32(luLevelType.EditValue);
            cr.customer_value.type = (CustomerType)Convert.ToInt32(luOrganizationType.EditValue);

            this.CheckFields("customer_value", "Kind", luRole.EditValue.ToString(), "Роль организации при размещении", true, true);
            this.CheckFields("customer_value", "Level", luLevelType.EditValue.ToString(), "Уровень государственного управления", true, true);
            this.CheckFields("customer_value", "Type", luOrganizationType.EditValue.ToString(), "Тип организации", true, true);
         }


         //Отображение формы отчета
         formRequirementFields f = new formRequirementFields();
         // The report grid groups on its first column in ascending order and opens every group.
         f.gcReq.DataSource = dtReq;
         f.gcGroup.Visible = true;
         f.gcGroup.GroupIndex = 0;
         f.gcGroup.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
         f.gridColumn5.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
         f.gvReq.ExpandAllGroups();


         f.Text = "Регистрация";
         // Save is enabled only when no required field was reported empty.
         f.btnSave.Enabled = flag_can_reg;
         f.isPurchase = false;
         if (f.ShowDialog(MainForm.Form) == DialogResult.OK)
         {
            acRegister();
         }
      }

      /// <summary>
      /// Отправка заявления на регистрацию (006 CustomerRegister.Register) ключом программы и
      /// выбранным сертификатом; ответ сервиса показывается пользователю.
      /// </summary>
      void acRegister()
      {
         NorleRen.ru.jaltario_ast.gov2test.WebServiceResponse r;
         // Незаполненное заявление Register отклоняет исключением InvalidCustomerDataException.
         try
         {
            r = cr.Register(NorleRen.Properties.Settings.Default.PublicAuthorizationKey, Thumbprint);
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "Регистрация");
            return;
         }

         // A null response is treated as the service being unreachable.
         if (r == null)
         {
            MessageBox.Show("Сервис регистрации недоступен. Повторите попытку позже.", "Регистрация");
            return;
         }
         if (r.Status != 0)
         {
            MessageBox.Show(r.Description, "Регистрация");
            return;
         }

         string text = "";
         // Parses the response XML into Messages and joins each ResultMessage with a newline; if
         // nothing is collected, a default confirmation is shown.
         Messages m = (Messages)TestHelper.FromXml(r.Response, typeof(Messages));
         if (m != null && m.Items != null)
         {
            foreach (MessagesMessage msg in m.Items)
            {
               text += msg.ResultMessage + "\n";
            }
         }
         MessageBox.Show(text == "" ? "Заявление на регистрацию отправлено." : text, "Регистрация");
      }

      void CheckFields(string Group, string FieldName, string Value, string RusName, bool NotNull, bool Visible)
      {
         // Fields marked not visible add no row and never block registration.
         if (Visible == false)
            return;

         Group = getRusGroupName(Group);

         // A required value that is empty or whitespace gets an IsFilled 0 row and blocks saving.
         // It returns early, so the switch below only sees filled values.
         if (NotNull == true && Value.Trim() == "")
         {
            dtReq.Rows.Add(0, RusName, Value, Group);
            flag_can_reg = false;
            return;
         }
         switch (FieldName)
         {
            // A filled field named exactly "INN" adds no row; every other name adds an IsFilled 1
            // row.
            case "INN":
               break;
            default:
               dtReq.Rows.Add(1, RusName, Value, Group);
               break;
         }
      }

      string getRusGroupName(string Group)
      {
         // Maps an entity member name to its group label; any other name gives an empty label.
         switch (Group)
         {
            case "person_value":
               return "Персональная информация";
            case "customer_value":
               return "Информация о заказчике";
            case "juaraddress_value":
               return "Юридический адрес";
            case "factaddress_value":
               return "Фактический адрес";
            case "bankaccount_value":
               return "Банковские реквизиты";
         }
         return "";
      }

      void GetAllFields(System.Windows.Forms.Control.ControlCollection cc)
      {
         foreach (Control c in cc)
         {
            // Recurses into child controls first, so boxes inside panels and tabs are reached at
            // any depth.
            if (c.Controls.Count > 0)
            {
               GetAllFields(c.Controls);
            }

            if (c is DevExpress.XtraEditors.TextEdit && c.Tag != null)
            {
               string src = c.Tag.ToString();
               // A Tag binds a box only when it has exactly one '#' and the prefix equals
               // "integratrion". For example, "integratrion#customer_value.INN" gives the path
               // customer_value.INN.
               string[] arr = src.Split('#');
               if (arr.Length == 2)
               {
                  if (arr[0] == "integratrion")
                  {
                     SetFieldValue(arr[1], cr, (c as DevExpress.XtraEditors.TextEdit).Text);
                  }
               }
            }
         }
      }

      void SetFieldValue(string fieldPath, object obj, string value)
      {
         // Walks a dotted path from obj. For "customer_value.INN", step 0 moves Tobj to
         // cr.customer_value, and step 1 sets INN on it to the box text.
         string[] src = fieldPath.Split('.');

         object Tobj = obj;

         for (int i = 0; i < src.Length; i++)
         {
            if (i == src.Length - 1)
            {
               try
               {
                  // The value is always passed as a string, so the target property must accept a
                  // string.
                  Tobj.GetType().UnderlyingSystemType.GetProperty(src[i]).SetValue(Tobj, value, null);
               }
               catch (Exception e)
               {
                  // Validation errors from the setter stay silent, whether thrown directly or
                  // wrapped as the inner exception by the reflection call; any other error is
                  // shown.
                  if (e.GetType() != typeof(NorleRen.Utility.InvalidCustomerDataException))
                  {
                     if (e.InnerException == null || e.InnerException.GetType() != typeof(NorleRen.Utility.InvalidCustomerDataException))
                     {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                     }
                  }
               }

               // Attributes are read from the property on the base type of the object, and the
               // report row is added even when the setter rejected the value.
               foreach (Attribute attr in Attribute.GetCustomAttributes(Tobj.GetType().BaseType.UnderlyingSystemType.GetProperty(src[i])))
               {
                  if (typeof(ConsultingAttribute) == attr.GetType())
                  {
                     ConsultingAttribute ocAttr = (ConsultingAttribute)attr;
                     // src[0] is the first path segment, such as customer_value, which
                     // getRusGroupName turns into the group label.
                     CheckFields(src[0], fieldPath, value, ocAttr.Name, ocAttr.NotEmpty, ocAttr.IsVisible);
                  }
               }
               break;
            }

            Tobj = Tobj.GetType().GetProperty(src[i]).GetValue(Tobj, null);
         }
      }

      //Активация вкладки регистрации
      void peReg_Click(object sender, EventArgs e)
      {
         tcUserInfo.SelectedTabPage = tpReg;
      }

      void SaveLoginPasswordToDB()
      {
         string password = "<encryption-key>"; //Защита данных, шифрование с помощью закрытого ключа.
         // Only the encrypted text is written; the update targets the consEmployeeTable row whose
         // ID is employeeID and uses named parameters.
         string encryptedPassword = Crypt.Encrypt(this.Password, password);
         System.Collections.SortedList pars = new System.Collections.SortedList();
         pars.Add("@ID", employeeID);
         pars.Add("@Login", Login);
         pars.Add("@Password", encryptedPassword);
         Consulting.UserControls.UserControlBase.query.ql.ExecuteQuery("update consEmployeeTable set Login=@Login, Password=@Password where ID=@ID", pars);
      }

      //Событие отментки сохраннения пароля и логина в БД.
      void chkSavePassword_CheckedChanged(object sender, EventArgs e)
      {
         if (chkSavePassword.Checked == true)
         {
            // No is the default button; answering No unchecks the box, and that second change does
            // not prompt again because Checked is then false.
            if (DialogResult.No == MessageBox.Show("Сохранение пароля и логина в базе данных может быть не безопасно. Вы уверены?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
            {
               chkSavePassword.Checked = false;
            }
         }
      }

      //Событие, которое запускает www сайт.
      void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         System.Diagnostics.Process.Start("http://gov2test.jaltario-ast.ru/");
      }

      //Заполнение выпадающего меню непосредственно перед Выводом окна на экран. Флаг не даёт заполнять много раз.
      private void luSert_Paint(object sender, PaintEventArgs e)
      {
         // Paint fires repeatedly, so the flag limits reading the CurrentUser personal store to
         // the first paint.
         if (flagCertFilled == false)
         {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Columns.Add("Subject");
            dt.Columns.Add("Issuer");
            dt.Columns.Add("Start");
            dt.Columns.Add("End");
            dt.Columns.Add("Thumbprint");

            foreach (X509Certificate2 cert in store.Certificates)
            {
               System.Data.DataRow dr = dt.NewRow();
               dr["Thumbprint"] = cert.Thumbprint;
               string str;
               // Takes the CN value up to the next comma, e.g. "CN=Test, O=Org" → "Test".
               // Without a comma after it (CN last, e.g. "O=Org, CN=Test") it takes everything after "CN=".
               str = GetCommonName(cert.SubjectName.Name);
               dr["Subject"] = str;
               str = GetCommonName(cert.IssuerName.Name);
               dr["Issuer"] = str;
               dr["End"] = cert.NotAfter.ToString();
               dr["Start"] = cert.NotBefore.ToString();
               dt.Rows.Add(dr);
            }
            luSert.Properties.DataSource = dt;
            luSert.Properties.ValueMember = "Thumbprint";
            luSert.Properties.DisplayMember = "Subject";
         }
         flagCertFilled = true;
      }

      private static string GetCommonName(string name)
      {
         int start = name.IndexOf("CN=");
         // A name without "CN=" is returned unchanged.
         if (start == -1)
            return name;
         start += 3;
         int end = name.IndexOf(",", start);
         return end == -1 ? name.Substring(start) : name.Substring(start, end - start);
      }

      protected override void Dispose(bool disposing)
      {
         // Disposes the designer's component container only on explicit disposal, then lets the
         // base form release its own resources.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
