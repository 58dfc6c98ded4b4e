<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:e="http://schemas.microsoft.com/ado/2009/11/edm" xmlns="http://schemas.microsoft.com/ado/2009/11/edm/ssdl">
<xsl:template match="/e:Schema">
<Schema Namespace="Store" Alias="Self" Provider="Mono.Data.Sqlite" ProviderManifestToken="2012">
  <EntityContainer Name="StoreContainer">
    <xsl:for-each select="e:EntityContainer/e:EntitySet">
      <EntitySet Name="{@Name}" EntityType="{@EntityType}" Schema="dbo"/>
    </xsl:for-each>
  </EntityContainer>
  <xsl:for-each select="e:EntityType">
    <EntityType Name="{@Name}">
      <Key><PropertyRef Name="Id"/></Key>
      <Property Name="Id" Type="int" Nullable="false" StoreGeneratedPattern="Identity"/>
      <xsl:for-each select="e:Property[@Name != 'Id']">
        <Property Name="{@Name}" Type="{substring-before(substring-after('Int32=int String=nvarchar DateTime=datetime ', concat(@Type, '=')), ' ')}"/>
      </xsl:for-each>
    </EntityType>
  </xsl:for-each>
</Schema>
</xsl:template>
</xsl:stylesheet>
