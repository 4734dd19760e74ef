<%@ Page Language="C#" %>
<%@ Import Namespace="Microformats.Controls" %>
<script runat="server">
  // Mono's page compiler cannot set a DateTime from markup, so the event's dates are set here.
  void Page_Load(object sender, EventArgs e) {
    DateCollection dates = (DateCollection) Calendar.Properties[5];
    dates.Dates[0].DateTime = new DateTime(2008, 3, 5, 9, 30, 0);
    dates.Dates[1].DateTime = new DateTime(2008, 3, 7, 17, 0, 0);
  }
</script>
<!DOCTYPE html>
<html>
<head><title>Microformats controls</title></head>
<body>
  <mf:hCard ID="Card" runat="server">
    <Properties>
      <mf:NameCollection>
        <Names>
          <mf:Name PreferredName="true" Url="http://example.org/ann">
            <NamePropertyCollection>
              <mf:NameProperty Type="GivenName" Value="Ann" />
              <mf:NameProperty Type="FamilyName" Value="Lee" />
            </NamePropertyCollection>
          </mf:Name>
        </Names>
      </mf:NameCollection>
      <mf:TeleCommunicationCollection>
        <TeleCommunications>
          <mf:Telephone Type="Work" Preferred="true" Value="+47 555 01 00" />
          <mf:Email Type="Internet" Value="ann@example.org" />
          <mf:Mailer Value="PigeonMail 2.1" />
        </TeleCommunications>
      </mf:TeleCommunicationCollection>
      <mf:CompanyCollection>
        <Companies>
          <mf:Company Name="Acme" Unit="Research">
            <AddressCollection>
              <Addresses>
                <mf:Address Type="Work">
                  <AddressPropertyCollection>
                    <mf:AddressProperty Type="StreetAddress" Value="1 Main St" />
                    <mf:AddressProperty Type="Locality" Value="Oslo" />
                  </AddressPropertyCollection>
                </mf:Address>
              </Addresses>
            </AddressCollection>
          </mf:Company>
        </Companies>
      </mf:CompanyCollection>
      <mf:CardAddresses>
        <Addresses>
          <mf:Address Type="Home">
            <AddressPropertyCollection>
              <mf:AddressProperty Type="StreetAddress" Value="2 Side St" />
              <mf:AddressProperty Type="CountryName" Value="Norway" />
            </AddressPropertyCollection>
          </mf:Address>
        </Addresses>
      </mf:CardAddresses>
      <mf:CardGeo>
        <Latitude Value="59.9139" />
        <Longitude Value="10.7522" />
      </mf:CardGeo>
      <mf:MessagingCollection>
        <Messagings>
          <mf:ICQ ICQNumber="12345678" />
        </Messagings>
      </mf:MessagingCollection>
    </Properties>
  </mf:hCard>
  <mf:hCalendar ID="Calendar" runat="server">
    <Properties>
      <mf:Summary Value="Site launch" />
      <mf:Description Value="The new site goes live." />
      <mf:Location Value="Oslo" />
      <mf:Url Value="http://example.org/launch" />
      <mf:CalendarGeo>
        <Latitude Value="59.9139" />
        <Longitude Value="10.7522" />
      </mf:CalendarGeo>
      <mf:DateCollection>
        <Dates>
          <mf:Date />
          <mf:EndDate />
        </Dates>
      </mf:DateCollection>
    </Properties>
  </mf:hCalendar>
</body>
</html>
